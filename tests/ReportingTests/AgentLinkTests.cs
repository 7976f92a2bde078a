using Xunit;

namespace ReportingTests
{
    public class AgentLinkTests
    {
        public AgentLinkTests()
        {
            World.Start();
        }

        [Fact]
        public void AVersionMismatchIsAnsweredAndEndsTheConnection()
        {
            using (var agent = new Agent())
            {
                agent.Send(1, "<RootXML/>", version: 2);
                var reply = agent.Receive();
                Assert.Equal(2, reply.Item1);
                Assert.Equal("1", reply.Item2.Element("Error").Value);
                Assert.Equal(0, agent.Read());
            }
        }

        [Fact]
        public void AMalformedBodyIsSkippedAndTheLinkGoesOn()
        {
            using (var agent = new Agent())
            {
                agent.Send(6, "<RootXML><DeviceInfo>");
                agent.Send(1, "<RootXML/>");
                var reply = agent.Receive();
                Assert.Equal(2, reply.Item1);
                Assert.Equal("0", reply.Item2.Element("Error").Value);
            }
        }
    }
}
