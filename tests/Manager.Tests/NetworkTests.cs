using System.Collections;
using System.Linq;
using Galdevia.IPOffice.Manager;
using Xunit;

namespace Manager.Tests
{
    public class NetworkTests
    {
        private static SCNNode Node(SCN scn, string address, string name)
        {
            SCNNode node = new SCNNode(address) { AttachedSystem = new ManagedCfgSystem { Name = name } };
            scn.AddSCNElements(node);
            return node;
        }

        [Fact]
        public void LinkedSystemsHaveLinesEachWayAndALineWithNoLineBackIsReported()
        {
            SCN scn = new SCN();
            SCNNode first = Node(scn, "127.0.0.1", "First");
            SCNNode second = Node(scn, "127.0.0.2", "Second");

            first.LinkExpansionTo(second, LineSubType.WebSocketClient, LineIPOSecurityLevel.Preferred, 99001, "secret");

            Assert.True(first.HasIPOfficeLineTo(second));
            Assert.True(second.HasIPOfficeLineTo(first));
            Assert.Empty(scn.Validate());

            ManagedCfgIPOLine back = second.AttachedSystem.Lines().OfType<ManagedCfgIPOLine>().Single();
            second.AttachedSystem.DeleteItem(back);
            ValidationErrorInfo error = Assert.IsType<ValidationErrorInfo>(Assert.Single(scn.Validate().Cast<object>()));
            Assert.Equal("GatewayAddress", error.Field);
            Assert.Equal("First", error.System);
        }
    }
}
