/*
 * Exercises the generated Resources class: each public static Bitmap or Icon property loads its
 * declared type, ResourceManager is one shared instance returning null for unknown names, and an
 * unlocalized culture still yields the neutral icon.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using FreeFall_Protection.Properties;
using Xunit;

namespace FreeFall_Protection.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EveryTypedPropertyReturnsItsImage()
        {
            PropertyInfo[] images = typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(Bitmap) || p.PropertyType == typeof(Icon)).ToArray();
            // Pinned count of typed image properties, so adding or removing an image resource must
            // change this number.
            Assert.Equal(46, images.Length);
            foreach (PropertyInfo property in images)
            {
                Assert.IsType(property.PropertyType, property.GetValue(null));
            }
        }

        [Fact]
        public void ResourceManagerIsCachedAndFindsByName()
        {
            Assert.Same(Resources.ResourceManager, Resources.ResourceManager);
            Assert.IsType<Bitmap>(Resources.ResourceManager.GetObject("JalviVan_Enable_WL"));
            Assert.Null(Resources.ResourceManager.GetObject("DralaTor_Enable_WL"));
        }

        [Fact]
        public void CultureWithoutResourcesFallsBackToNeutral()
        {
            // Culture is static shared state; the finally block restores null, the current UI
            // culture, so later tests are unaffected.
            Resources.Culture = new CultureInfo("it-IT");
            try
            {
                Icon icon = Resources.DralaTor_Icon_16x16;
                Assert.IsType<Icon>(icon);
                Assert.Equal(16, icon.Width);
            }
            finally
            {
                Resources.Culture = null;
            }
        }
    }
}
