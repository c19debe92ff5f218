/*
 * Checks MainForm's name and text helpers and VirtualHost's two text templates directly, without
 * showing a form or touching any file, so these tests need no FormDriver.
 */
using System.Collections.Generic;
using Xunit;

namespace Wamp_Server_Host_Manager.Tests
{
    public class RulesTests
    {
        [Fact]
        public void ValidateStringRefusesListedCharactersInAnyCase()
        {
            using (var form = new MainForm())
            {
                // "my_host" is refused, and "HÖST" shows that the check also catches upper-case
                // letters.
                Assert.False(form.validateString("my_host"));
                Assert.False(form.validateString("HÖST"));
                Assert.True(form.validateString("llama.test"));
                // An empty string passes the check.
                Assert.True(form.validateString(""));
            }
        }

        [Fact]
        public void FirstToUpperKeepsTheRest()
        {
            using (var form = new MainForm())
            {
                Assert.Equal("Llama.test", form.firstToUpper("llama.test"));
                Assert.Equal("Aab", form.firstToUpper("aab"));
            }
        }

        [Fact]
        public void ToTemplateWritesOneBlockWithOrWithoutPort()
        {
            var host = new VirtualHost
            {
                HostName = "*",
                PortNumber = "80",
                ServerName = "llama.test",
                DocumentRoot = "\"c:/www\"",
                DirectoryProps = new List<string> { "Require local", "" }
            };
            // The empty DirectoryProps entry writes no line, the Directory path is the
            // DocumentRoot with a slash added inside the quotes, and the block ends with a blank
            // line.
            Assert.Equal("<VirtualHost *:80>\n\tServerName llama.test\n\tDocumentRoot \"c:/www\"\n\t<Directory \"c:/www/\">\n\t\tRequire local\n\t</Directory>\n</VirtualHost>\n\n", host.ToTemplate());

            host.PortNumber = null;
            host.ServerAlias = "alpaca.test";
            // With PortNumber null the opening tag has no colon, and ServerAlias comes right after
            // ServerName.
            Assert.StartsWith("<VirtualHost *>\n\tServerName llama.test\n\tServerAlias alpaca.test\n", host.ToTemplate());
        }

        [Fact]
        public void ToDriveHostTemplateMapsBothLoopbacks()
        {
            // Starts with a line break, then maps the name to both the IPv4 and the IPv6 loopback
            // address.
            Assert.Equal("\n127.0.0.1\tllama.test\n::1\tllama.test\n", new VirtualHost { ServerName = "llama.test" }.ToDriveHostTemplate());
        }
    }
}
