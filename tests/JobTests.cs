/*
 * Runs the editing jobs of MainForm through FormDriver: selecting a host, adding one, saving,
 * removing one and browsing for a folder. Each test first queues answers for the dialogs it
 * expects, in the order they appear, then acts on controls inside Run and checks the form, and
 * after Run checks the vhosts file, the hosts file and the server processes. The copied vhosts
 * file holds localhost, llama.test and kiwi.test, in that order, and kiwi.test has no port.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Wamp_Server_Host_Manager.Tests
{
    public class JobTests : FormDriver
    {
        [Fact]
        public void SelectFillsTheFieldsAndNoToDiscardKeepsTheEdits()
        {
            // Answers the prompt that the second Select raises, because the alias has been edited
            // by then.
            Answer("Discard Changes?", "No");
            Run(form =>
            {
                Select(form, "llama.test");
                Assert.Equal("llama.test", Get<TextBox>(form, "editHost_name_txtbx").Text);
                Assert.Equal("\"c:/wamp64/www/llama\"", Get<TextBox>(form, "editHost_path_txtbx").Text);
                Assert.Equal("*:80", Get<TextBox>(form, "editHost_ip_txtbx").Text);
                Assert.Equal(new[] { true, false, true, false }, new[] { "Indexes", "Includes", "SymLinks", "MultiViews" }.Select(o => Get<CheckBox>(form, "checkBoxOptions_" + o).Checked));
                Assert.Equal("None", Get<ComboBox>(form, "AllowOverrideBox").Text);
                Assert.Equal("all granted", Get<ComboBox>(form, "RequireBox").Text);

                Get<TextBox>(form, "editHost_alias_txtbx").Text = "alpaca.test";
                // The edited alias counts as an unsaved change, so this selection asks to discard
                // it; "No" puts the selection back on llama.test and keeps the typed alias.
                Select(form, "localhost");
                Assert.Equal("llama.test", Get<ListBox>(form, "virtualHostsList").SelectedItem);
                Assert.Equal("llama.test", Get<TextBox>(form, "editHost_name_txtbx").Text);
                Assert.Equal("alpaca.test", Get<TextBox>(form, "editHost_alias_txtbx").Text);
            });
        }

        [Fact]
        public void NewRefusesAnInvalidOrExistingNameAndAddsAValidOneAt80()
        {
            // The first click prompts for a name, refuses "my host" with a warning, prompts again
            // and accepts "newhost"; the second click types "newhost" again and cancels the
            // duplicate warning.
            Answer("New Host", "OK", "my host");
            Answer("Invalid name!", "OK");
            Answer("New Host", "OK", "newhost");
            Answer("New Host", "OK", "newhost");
            Answer("Host Exists!", "Cancel");
            Run(form =>
            {
                Click(form, "new_host_btn");
                Assert.Equal("newhost", Get<ListBox>(form, "virtualHostsList").SelectedItem);
                Assert.Equal("*:80", Get<TextBox>(form, "editHost_ip_txtbx").Text);
                // A new host gets HostName "*" and PortNumber "80".
                Assert.Equal("*:80", form.hostsList.Last().HostName + ":" + form.hostsList.Last().PortNumber);

                Click(form, "new_host_btn");
                // Cancelling the duplicate adds nothing to the host data or to the list.
                Assert.Single(form.hostsList, h => h.ServerName == "newhost");
                Assert.Single(Get<ListBox>(form, "virtualHostsList").Items.Cast<string>(), h => h == "newhost");
            });
        }

        [Fact]
        public void SaveRewritesBothFilesAndRestartsTheServer()
        {
            // Started here so the test can see the save stop it and leave a new server running.
            Process server = Process.Start(Wamp + "/wampmanager.exe");
            Run(form =>
            {
                Select(form, "llama.test");
                Get<TextBox>(form, "editHost_alias_txtbx").Text = "alpaca.test";
                Click(form, "btn_save");
                Assert.Equal("Status: Saved!", Get<Label>(form, "status_label").Text);
            });
            // The vhosts file is written with tab indents and "\n" line ends.
            Assert.Contains("\tServerName llama.test\n\tServerAlias alpaca.test\n", File.ReadAllText(Vhosts));
            string hosts = File.ReadAllText(HostsFile);
            // Every host is written to the hosts file, not only the edited one, each mapped to
            // both loopback addresses.
            foreach (string host in new[] { "localhost", "llama.test", "kiwi.test" })
            {
                Assert.Contains("127.0.0.1\t" + host + "\n::1\t" + host + "\n", hosts);
            }
            // The old server has exited and exactly one wampmanager is running, the one the save
            // started; Dispose kills it.
            Assert.True(server.HasExited);
            Assert.Single(Process.GetProcessesByName("wampmanager"));
        }

        [Fact]
        public void SaveWithAnEmptyPathOrAHostsFileThatCannotBeDeletedWritesNothing()
        {
            // Kept to show afterwards that neither failed save touched the vhosts file.
            string vhosts = File.ReadAllText(Vhosts);
            // A folder in its place cannot be deleted, like the hosts file without administrator rights.
            Directory.CreateDirectory(HostsFile + "/in-use");
            Answer("Enter Path", "OK");
            Answer("Failed to save!", "OK");
            Run(form =>
            {
                Select(form, "llama.test");
                string path = Get<TextBox>(form, "editHost_path_txtbx").Text;
                Get<TextBox>(form, "editHost_path_txtbx").Text = "";
                // An empty document root is refused with "Enter Path" before anything is written.
                Click(form, "btn_save");
                Get<TextBox>(form, "editHost_path_txtbx").Text = path;
                // With the path restored, the save reaches the hosts file and fails there, and the
                // status line reports that the server was stopped.
                Click(form, "btn_save");
                Assert.Equal("Status: WampServer stopped! (Save failed)", Get<Label>(form, "status_label").Text);
            });
            Assert.Equal(vhosts, File.ReadAllText(Vhosts));
            // The hosts path is still a folder, so no hosts file was written in its place.
            Assert.False(File.Exists(HostsFile));
        }

        [Fact]
        public void SavedDirectorySettingsAreShownAgain()
        {
            Run(form =>
            {
                Select(form, "llama.test");
                Get<CheckBox>(form, "checkBoxOptions_Indexes").Checked = false;
                Get<CheckBox>(form, "checkBoxOptions_Includes").Checked = true;
                Get<CheckBox>(form, "checkBoxOptions_SymLinks").Checked = false;
                Get<CheckBox>(form, "checkBoxOptions_MultiViews").Checked = true;
                Get<TextBox>(form, "AllowBox").Text = "127.0.0.1";
                Get<ComboBox>(form, "RequireBox").SelectedItem = "all granted";
                Get<ComboBox>(form, "AllowOverrideBox").SelectedItem = "None";
                Get<ComboBox>(form, "OrderBox").SelectedItem = "deny,allow";
                // After saving, the test selects another host and comes back, so the values
                // checked below are reloaded from the saved host rather than left over in the
                // controls.
                Click(form, "btn_save");

                Select(form, "localhost");
                Select(form, "llama.test");
                Assert.Equal(new[] { false, true, false, true }, new[] { "Indexes", "Includes", "SymLinks", "MultiViews" }.Select(o => Get<CheckBox>(form, "checkBoxOptions_" + o).Checked));
                Assert.Equal("127.0.0.1", Get<TextBox>(form, "AllowBox").Text);
                Assert.Equal("all granted", Get<ComboBox>(form, "RequireBox").Text);
                Assert.Equal("None", Get<ComboBox>(form, "AllowOverrideBox").Text);
                Assert.Equal("deny,allow", Get<ComboBox>(form, "OrderBox").Text);
            });
        }

        [Fact]
        public void AHostWithoutPortIsSavedWithoutPort()
        {
            Run(form =>
            {
                // kiwi.test is read from the vhosts file with an empty port.
                Select(form, "kiwi.test");
                Click(form, "btn_save");
            });
            // The empty port gives "<VirtualHost *>" rather than "<VirtualHost *:>".
            Assert.Contains("<VirtualHost *>\n\tServerName kiwi.test\n", File.ReadAllText(Vhosts));
        }

        [Fact]
        public void RemoveTakesTheHostOutOfTheListAndBothFilesButKeepsLocalhost()
        {
            string vhosts = File.ReadAllText(Vhosts);
            Process server = Process.Start(Wamp + "/wampmanager.exe");
            // In order: "No" on the first removal, the refusal to remove localhost, then "Yes" on
            // the second try and the success message.
            Answer("Remove Virtual Host?", "No");
            Answer("Localhost stays.", "OK");
            Answer("Remove Virtual Host?", "Yes");
            Answer("Removed Successfully!", "OK");
            Run(form =>
            {
                Select(form, "llama.test");
                Click(form, "remove_host_btn");
                Select(form, "localhost");
                Click(form, "remove_host_btn");
                Assert.Equal(vhosts, File.ReadAllText(Vhosts));
                // Declining and the localhost refusal leave the file unchanged and the server
                // running.
                Assert.False(server.HasExited);

                Select(form, "llama.test");
                Click(form, "remove_host_btn");
                // The remaining hosts keep their order in the list.
                Assert.Equal(new[] { "localhost", "kiwi.test" }, Get<ListBox>(form, "virtualHostsList").Items.Cast<string>());
            });
            Assert.DoesNotContain("llama.test", File.ReadAllText(Vhosts));
            Assert.DoesNotContain("llama.test", File.ReadAllText(HostsFile));
            // Removing a host rewrites the hosts file but keeps localhost's entry.
            Assert.Contains("127.0.0.1\tlocalhost", File.ReadAllText(HostsFile));
        }

        [Fact]
        public void BrowsePutsTheChosenFolderInThePathBox()
        {
            // A folder below the temp root, so the dialog's tree can reach it from the filesystem
            // root.
            string chosen = dir + "/www/llama";
            Directory.CreateDirectory(chosen);
            Answer("Browse For Folder", "OK", null, dialog =>
            {
                // As a user would: open My Computer, then each folder down to the chosen one.
                TreeView tree = All<TreeView>(dialog).Single();
                TreeNode node = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "My Computer");
                node.Expand();
                // The filesystem root is found by its Tag; the folders below it are found by their
                // names.
                node = node.Nodes.Cast<TreeNode>().Single(n => n.Tag.ToString() == "/");
                // For a temp root /tmp/abc, the steps are tmp, abc, www and llama, each node
                // expanded before its children are searched.
                foreach (string folder in chosen.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    node.Expand();
                    node = node.Nodes.Cast<TreeNode>().Single(n => n.Text == folder);
                }
                tree.SelectedNode = node;
            });
            Run(form =>
            {
                Select(form, "llama.test");
                // button1 opens the folder dialog; the chosen path goes into the path box
                // unquoted, unlike the quoted paths read from the vhosts file.
                Click(form, "button1");
                Assert.Equal(chosen, Get<TextBox>(form, "editHost_path_txtbx").Text);
            });
        }
    }
}
