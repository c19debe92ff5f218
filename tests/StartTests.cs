/*
 * Checks how MainForm finds the Wamp and Apache folders and loads the vhosts file on start. Each
 * test first deletes or moves one file or folder of the temp tree, then runs the form through
 * FormDriver and answers the prompts that follow.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Wamp_Server_Host_Manager.Tests
{
    public class StartTests : FormDriver
    {
        [Fact]
        public void LoadListsTheHostsOfTheVhostsFile()
        {
            Run(form =>
            {
                Assert.Equal(new[] { "localhost", "llama.test", "kiwi.test" }, Get<ListBox>(form, "virtualHostsList").Items.Cast<string>());
                // localhost and llama.test are on port 80; kiwi.test has no port and is read with
                // an empty one.
                Assert.Equal(new[] { "*:80", "*:80", "*:" }, form.hostsList.Select(h => h.HostName + ":" + h.PortNumber));
                Assert.Equal(new[] { "\"c:/wamp64/www\"", "\"c:/wamp64/www/llama\"", "\"c:/wamp64/www/kiwi\"" }, form.hostsList.Select(h => h.DocumentRoot));
            });
        }

        [Fact]
        public void WithoutVhostsFileTheStatusSaysNotFound()
        {
            File.Delete(Vhosts);
            Run(form => Assert.Equal("Status: httpd-vhosts.conf not found!", Get<Label>(form, "status_label").Text));
        }

        [Fact]
        public void WithoutDataFileItAsksForTheWampFolderUntilOneExistsAndSavesIt()
        {
            File.Delete(DataFile);
            // The first folder does not exist, so the prompt comes back; the second answer is the
            // Wamp copy.
            Answer("Could not find Wamp path automatically...", "OK", dir + "/nowhere");
            Answer("Could not find Wamp path automatically...", "OK", Wamp);
            Run(form => Assert.Equal(3, form.hostsList.Count));
            // The accepted folder becomes the whole content of the data file.
            Assert.Equal(Wamp, File.ReadAllText(DataFile));
        }

        [Fact]
        public void WithoutApacheFolderItAsksForItsNameUntilOneExists()
        {
            // Moves the Apache folder out of bin/apache, so finding it automatically fails.
            Directory.Move(Apache, dir + "/apache");
            Answer("Could not find Apache path automatically...", "OK", "missing");
            Answer("Not found!", "OK");
            // The folder is moved back before the name is typed, so this third try finds it.
            Answer("Could not find Apache path automatically...", "OK", "apache2.4.27", _ => Directory.Move(dir + "/apache", Apache));
            Run(form => Assert.Equal(3, form.hostsList.Count));
        }
    }
}
