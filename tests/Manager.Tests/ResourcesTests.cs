using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Manager;
using Xunit;

namespace Manager.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void DialogTakesItsTextsAndLayoutFromItsResources()
        {
            using (var dialog = new DlgSCNLineType())
            {
                Assert.False(string.IsNullOrEmpty(dialog.Text));
                Control ok = dialog.Controls.Find("btnOk", true)[0];
                Control cancel = dialog.Controls.Find("btnCancel", true)[0];
                Assert.False(string.IsNullOrEmpty(ok.Text));
                Assert.False(ok.Bounds.IntersectsWith(cancel.Bounds));
                Assert.True(new Rectangle(Point.Empty, dialog.ClientSize).Contains(ok.Bounds));
            }
        }

        [Fact]
        public void ResourceStringsFillTheirPlaceholdersAndArtLoads()
        {
            var resources = new ResourceManager("Galdevia.IPOffice.Manager.Properties.Resources", typeof(DlgSCNLineType).Assembly);
            string progress = string.Format(resources.GetString("SEND_PROGRESS"), 40, "Office");
            Assert.Contains("40", progress);
            Assert.Contains("Office", progress);
            Assert.IsAssignableFrom<Image>(resources.GetObject("tick"));
        }

        [Fact]
        public void LocalisedStringFindsItsKeysInAnyCase()
        {
            string title = LocalisedString.GetString("MANAGER_TITLE");
            Assert.NotEqual("MANAGER_TITLE", title);
            Assert.Equal(title, LocalisedString.GetString("Manager_title"));
        }
    }
}
