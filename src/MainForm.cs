/*
 * Reads the Apache virtual hosts from httpd-vhosts.conf under the wamp installation, lets the user
 * edit one host at a time in the form, and writes every host back to that file and to the Windows
 * hosts file. On load, the installation path is read from a data file or found by probing drives,
 * the Apache version folder is appended to the Apache path, and then the hosts are parsed.
 * hostsList holds the parsed VirtualHost objects and the list box holds their ServerName strings,
 * and the two are matched by name. Saving or removing stops the server processes, rebuilds both
 * files from hostsList and starts the server again. hostWasEdited is set by every edit control's
 * change handler and guards switching to another host.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Wamp_Server_Host_Manager
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Empty until MainForm_Load fills it. Every path below except the hosts file is appended
        /// to it, which is why each of them starts with a backslash.
        /// </summary>
        public string wampServer_path = "";
        public string wampServer_file = @"\wampmanager.exe";
        /// <summary>
        /// wampServer_getApachePath appends the version folder name to this, so after load it reads
        /// like "\bin\apache\apache2.4.27". The vhosts file path is wampServer_path + this +
        /// wampServer_vhostsFile.
        /// </summary>
        public string wampServer_apachePath = @"\bin\apache\";
        public string wampServer_vhostsFile = @"\conf\extra\httpd-vhosts.conf";
        /// <summary>
        /// An absolute path that does not depend on the installation. hostManager_updateHostFiles
        /// deletes this file and rebuilds it from hostsList.
        /// </summary>
        public string wampServer_driversFile = "C:\\Windows\\System32\\drivers\\etc\\hosts";

        /// <summary>
        /// The data file in this folder stores the installation path between runs, so drive probing
        /// and the path prompt happen only when it is missing or points to a folder that no longer
        /// exists.
        /// </summary>
        public string hostManager_startPath = "C:\\Program Files (x86)\\wampHostManager\\";
        public string hostManager_dataFilePath = "data.txt";

        /// <summary>
        /// Set to true by each edit control's change handler. It is cleared at the end of
        /// hostManager_loadHost and after a successful save, and hostManager_loadHost checks it
        /// before discarding edits.
        /// </summary>
        public bool hostWasEdited = false;

        /// <summary>
        /// Filled in file order by hostManager_loadHosts. The list box items are this list's
        /// ServerName values, and every lookup takes the first host whose ServerName matches.
        /// </summary>
        public List<VirtualHost> hostsList = new List<VirtualHost>();
        /// <summary>
        /// The name of the host that was last loaded into the edit controls. The selection handler
        /// skips reloading when this name is selected again, and hostManager_loadHost restores it
        /// when the user keeps unsaved changes.
        /// </summary>
        public string oldSelectedHostName = "";

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Kills every process with these three names, whichever installation started them. Callers
        /// stop the server before the config files are rewritten and start it again afterwards.
        /// </summary>
        public void wampServer_shutdown()
        {
            foreach (Process proc in Process.GetProcessesByName("wampmanager"))
            {
                proc.Kill();
            }

            foreach (Process proc in Process.GetProcessesByName("httpd"))
            {
                proc.Kill();
            }
            foreach (Process proc in Process.GetProcessesByName("mysqld"))
            {
                proc.Kill();
            }
        }
        /// <summary>
        /// Starts the manager executable, which is found by joining the installation path and the
        /// file name.
        /// </summary>
        public void wampServer_start()
        {
            Process.Start(wampServer_path + wampServer_file);
        }
        /// <summary>
        /// Each drive root is probed with the fifteen folder names in the order listed. The first
        /// existing folder on a drive ends the inner loop, and an existing result ends the outer
        /// loop, so earlier drives win and wamp64 is tried before wamp32 and wamp. For example,
        /// with drives C:\ and D:\ where only D:\wamp exists, C:\ yields nothing and the result is
        /// "D:\wamp".
        /// </summary>
        public string wampServer_findPath()
        {
            string returnPath = "";
            DriveInfo[] drives = DriveInfo.GetDrives();
            string[] folders = { "wamp64", @"Program Files (x86)\wamp64", @"Program Files\wamp64", @"Program\wamp64", @"ProgramData\wamp64",
                "wamp32", @"Program Files (x86)\wamp32", @"Program Files\wamp32", @"Program\wamp32", @"ProgramData\wamp32",
                "wamp", @"Program Files (x86)\wamp", @"Program Files\wamp", @"Program\wamp", @"ProgramData\wamp"};
            foreach (DriveInfo d in drives)
            {
                foreach (string f in folders)
                {
                    if (Directory.Exists(d.Name + f))
                    {
                        returnPath = d.Name + f;
                        break;
                    }
                }

                if (Directory.Exists(returnPath))
                {
                    break;
                }
            }

            // Reached when no drive matched. The prompt repeats until an existing folder is
            // entered. Cancel yields an empty string, and blank or spaces-only input asks the
            // application to exit and returns "".
            if (returnPath == "")
            {
                string path = Microsoft.VisualBasic.Interaction.InputBox("Please enter the full path to the wamp installation directory!", "Could not find Wamp path automatically...", "C:\\Program Files (x86)\\wamp64");
                while (!Directory.Exists(path)){
                    if (path.Replace(" ", "") == "")
                    {
                        Application.Exit();
                        return "";
                    }
                    path = Microsoft.VisualBasic.Interaction.InputBox("Please enter the full path to the wamp installation directory!", "Could not find Wamp path automatically...", "C:\\Program Files (x86)\\wamp64");

                }
                returnPath = path;
            }
            return returnPath;
        }
        /// <summary>
        /// Looks in bin\apache for version folders. The loop breaks after its first entry, so only
        /// the first subfolder returned by GetDirectories is used. Its name is appended to both the
        /// debug label and wampServer_apachePath.
        /// </summary>
        public void wampServer_getApachePath()
        {
            if (Directory.Exists(wampServer_path + wampServer_apachePath))
            {
                string foundApacheFolder = "";
                string[] dirs = Directory.GetDirectories(wampServer_path + wampServer_apachePath);
                foreach (string path in dirs)
                {
                    var pathParts = path.Split('\\');
                    // The last segment of the full path is the folder name. For example,
                    // "C:\wamp64\bin\apache\apache2.4.27" gives "apache2.4.27".
                    foundApacheFolder = pathParts[pathParts.Length - 1];
                    apache_label.Text += foundApacheFolder;
                    wampServer_apachePath += foundApacheFolder;
                    break;
                }
                // There are no subfolders, so the user is asked for a name. An invalid name shows
                // an error and calls this method again, which repeats the whole check from the
                // start.
                if (foundApacheFolder == "")
                {
                    string apacheFolder = Microsoft.VisualBasic.Interaction.InputBox("Please enter the Apache folder name!\n\nInside: " + wampServer_path + wampServer_apachePath, "Could not find Apache path automatically...", "apache2.4.27");
                    if (!Directory.Exists(wampServer_path + wampServer_apachePath + apacheFolder))
                    {
                        MessageBox.Show("Apache folder not valid!", "Not found!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        wampServer_getApachePath();
                    }
                    else
                    {
                        wampServer_apachePath += apacheFolder;
                    }
                }
            }
            else
            {
                MessageBox.Show("Could not find " + wampServer_path + wampServer_apachePath);
                Application.Exit();
            }
        }

        /// <summary>
        /// Both lists are cleared first, so this method can also be called after a save or a
        /// removal to rebuild them from the file on disk.
        /// </summary>
        public void hostManager_loadHosts()
        {
            virtualHostsList.Items.Clear();
            hostsList.Clear();

            if (File.Exists(wampServer_path + wampServer_apachePath + wampServer_vhostsFile))
            {
                try
                {
                    // hostIsOn and directoryIsOn track whether the current line lies inside a
                    // VirtualHost block or a Directory block. One VirtualHost object collects the
                    // fields until the closing tag.
                    bool hostIsOn = false;
                    bool directoryIsOn = false;
                    VirtualHost virtualHost = new VirtualHost();
                    string[] lines = File.ReadAllLines(wampServer_path + wampServer_apachePath + wampServer_vhostsFile);
                    foreach (string line in lines)
                    {
                        if (line.Trim().StartsWith("<VirtualHost "))
                        {
                            hostIsOn = true;

                            // For example, "  <VirtualHost *:80>" trims to "*:80", which splits
                            // into HostName "*" and PortNumber "80". Without a colon, the whole
                            // value becomes HostName and the port is left as it was.
                            string vh = line.Trim().Replace("<VirtualHost ", "").Trim().TrimEnd('>');
                            if (vh.Contains(":"))
                            {
                                virtualHost.HostName = vh.Split(':')[0];
                                virtualHost.PortNumber = vh.Split(':')[1];
                            }
                            else
                            {
                                virtualHost.HostName = vh;
                            }
                        }
                        // The closing tag is checked before the property checks below, so hostIsOn
                        // is already false when that same line reaches them. A new object is
                        // created after each Add, so every host in the list is a separate object.
                        if (line.Trim() == "</VirtualHost>")
                        {
                            hostIsOn = false;
                            hostsList.Add(virtualHost);
                            virtualHost = new VirtualHost();
                        }

                        if (line.Trim().StartsWith("<Directory "))
                        {
                            directoryIsOn = true;
                        }
                        if (line.Trim() == "</Directory>")
                        {
                            directoryIsOn = false;
                        }

                        if (hostIsOn)
                        {
                            if (line.Trim().StartsWith("ServerName "))
                            {
                                virtualHost.ServerName = line.Trim().Replace("ServerName ", "");
                            }
                            if (line.Trim().StartsWith("ServerAlias "))
                            {
                                virtualHost.ServerAlias = line.Trim().Replace("ServerAlias ", "");
                            }
                            if (line.Trim().StartsWith("DocumentRoot "))
                            {
                                virtualHost.DocumentRoot = line.Trim().Replace("DocumentRoot ", "");
                            }

                            // Options, Allow, AllowOverride, Require and Order are kept only inside a
                            // Directory block within a host, and only as whole trimmed lines. Each is
                            // parsed again later by loadHost.
                            if (directoryIsOn)
                            {
                                if (line.Trim().StartsWith("Options "))
                                {
                                    virtualHost.DirectoryProps.Add(line.Trim());
                                }
                                if (line.Trim().StartsWith("AllowOverride "))
                                {
                                    virtualHost.DirectoryProps.Add(line.Trim());
                                }
                                if (line.Trim().StartsWith("Require "))
                                {
                                    virtualHost.DirectoryProps.Add(line.Trim());
                                }
                                if (line.Trim().StartsWith("Allow "))
                                {
                                    virtualHost.DirectoryProps.Add(line.Trim());
                                }
                                if (line.Trim().StartsWith("Order "))
                                {
                                    virtualHost.DirectoryProps.Add(line.Trim());
                                }
                            }
                        }
                    }
                    // The list box is filled only after the whole file has parsed. If an exception
                    // occurs, hostsList may hold some hosts while the list box stays empty.
                    foreach (VirtualHost host in hostsList)
                    {
                        virtualHostsList.Items.Add(host.ServerName);
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString());
                    status("An error occured when loading hosts!");
                }
            }
            else
            {
                status("httpd-vhosts.conf not found!");
            }
        }
        /// <summary>
        /// If the user declines to discard edits, the previous host is selected again. That raises
        /// the selection event, which does nothing because the name equals oldSelectedHostName. The
        /// name box is re-enabled because the selection handler may have disabled it for localhost.
        /// </summary>
        public void hostManager_loadHost(string hostName)
        {
            if (hostWasEdited)
            {
                if (MessageBox.Show("Are you sure you want to discard all changes?", "Discard Changes?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                {
                    virtualHostsList.SelectedItem = oldSelectedHostName;
                    editHost_name_txtbx.Enabled = true;
                    return;
                }
            }

            // Clearing first means that any property missing from the host keeps its default: all
            // boxes unchecked, the first combo item selected, and Allow set to "all". These
            // assignments fire the change handlers, which is why hostWasEdited is reset further
            // down.
            clearEditHostControls();
            var host = hostsList.Where(x => x.ServerName == hostName).FirstOrDefault();
            if (host != null)
            {
                editHost_name_txtbx.Text = host.ServerName;
                editHost_alias_txtbx.Text = host.ServerAlias;
                editHost_path_txtbx.Text = host.DocumentRoot;

                // Rebuilds the address text. For example, HostName "*" and PortNumber "80" give
                // "*:80", and a null port gives just "*".
                editHost_ip_txtbx.Text = host.PortNumber == null ? host.HostName : host.HostName + ":" + host.PortNumber;


                if (host.DirectoryProps != null)
                {
                    foreach (string prop in host.DirectoryProps)
                    {
                        // Each stored property is split on spaces. The first word picks the case,
                        // and the second word is the value used by AllowOverride and Order.
                        // A property with no space has no second word.
                        string propType = prop.Split(' ')[0];
                        string propVal = prop.Split(' ')[1];

                        switch (propType)
                        {
                            case "Options":
                                // For example, "Options +Indexes +FollowSymLinks" gives the tokens
                                // "+Indexes" and "+FollowSymLinks". Only tokens with a leading
                                // plus are recognised, so a bare "Indexes" leaves its box
                                // unchecked.
                                string[] options = prop.Replace("Options ", "").Split(' ');
                                for (int o = 0; o < options.Length; o++)
                                {
                                    switch (options[o])
                                    {
                                        case "+Indexes":
                                            checkBoxOptions_Indexes.Checked = true;
                                            break;
                                        case "+Includes":
                                            checkBoxOptions_Includes.Checked = true;
                                            break;
                                        case "+FollowSymLinks":
                                            checkBoxOptions_SymLinks.Checked = true;
                                            break;
                                        case "+MultiViews":
                                            checkBoxOptions_MultiViews.Checked = true;
                                            break;
                                    }
                                }
                                break;
                            case "AllowOverride":
                                // Only the second word is compared, ignoring case. For example,
                                // "AllowOverride none" selects "None".
                                bool allowOverride_found = false;
                                foreach (string o in AllowOverrideBox.Items)
                                {
                                    if (o.ToLower() == propVal.ToLower())
                                    {
                                        allowOverride_found = true;
                                        AllowOverrideBox.SelectedItem = o;
                                    }
                                }
                                if (!allowOverride_found)
                                {
                                    MessageBox.Show("Unkown setting for AllowOverride: " + propVal);
                                }
                                break;
                            case "Require":
                                bool require_found = false;
                                foreach (string o in RequireBox.Items)
                                {
                                    // Everything after "Require" is compared, not just the second
                                    // word. This lets "Require all granted" match the two-word
                                    // item "all granted". The error message still shows only the
                                    // second word.
                                    if (o.Trim().ToLower() == prop.Replace(propType, "").Trim().ToLower())
                                    {
                                        require_found = true;
                                        RequireBox.SelectedItem = o;
                                    }
                                }
                                if (!require_found)
                                {
                                    MessageBox.Show("Unkown setting for Require: " + propVal);
                                }
                                break;
                            case "Allow":
                                AllowBox.Text = prop.Replace("Allow from", "").Trim();
                                break;
                            case "Order":
                                bool order_found = false;
                                foreach (string o in OrderBox.Items)
                                {
                                    if (o.ToLower() == propVal.ToLower())
                                    {
                                        order_found = true;
                                        OrderBox.SelectedItem = o;
                                    }
                                }
                                if (!order_found)
                                {
                                    MessageBox.Show("Unkown setting for Order: " + propVal);
                                }
                                break;
                        }
                    }
                }
                // Filling the controls has set hostWasEdited through the change handlers, so it is
                // cleared here to mark the freshly loaded host as unchanged.
                hostWasEdited = false;
                oldSelectedHostName = hostName;
            }
            else
            {
                MessageBox.Show("The selected host: " + hostName + " was not found!", "Virtual Host Not Found!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        public void hostManager_removeHost(string hostName)
        {
            // localhost can never be removed. The server is stopped, the files rewritten and the
            // server restarted only when a host was removed.
            if (hostName == "localhost")
            {
                MessageBox.Show("You can not remove localhost from your virtual hosts.", "Localhost stays.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (MessageBox.Show("Are you sure you want to remove " + hostName + "?", "Remove Virtual Host?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                // Removes the selected list box item, because the caller passes the selected
                // item's name. The host object is then removed by its first name match.
                virtualHostsList.Items.Remove(virtualHostsList.SelectedItem);
                VirtualHost vhost = hostsList.Where(x => x.ServerName == hostName).FirstOrDefault();
                hostsList.Remove(vhost);

                // The success message appears before the files are rewritten. Then the server is
                // stopped, both files are rebuilt without the removed host, the server is started,
                // and both lists are reloaded from disk.
                MessageBox.Show(firstToUpper(hostName) + " was successfully removed!", "Removed Successfully!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                wampServer_shutdown();
                hostManager_updateHostFiles();
                wampServer_start();
                hostManager_loadHosts();
            }
        }
        /// <summary>
        /// saveHostName is the name as it appears in the list before editing. The object is looked
        /// up by that name and its ServerName is overwritten, so a rename changes the found object
        /// in place.
        /// </summary>
        public bool hostManager_save(string saveHostName)
        {
            var vhost = hostsList.Where(x => x.ServerName == saveHostName).FirstOrDefault();
            if (vhost != null)
            {

                // The path is checked before any field is assigned, so a rejected save leaves the
                // object exactly as it was loaded.
                if (VirtualHost.isNullOrEmpty(editHost_path_txtbx.Text))
                {
                    MessageBox.Show("Please enter a valid path for all hosts!", "Enter Path", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                vhost.ServerName = editHost_name_txtbx.Text;
                vhost.ServerAlias = editHost_alias_txtbx.Text;
                vhost.DocumentRoot = editHost_path_txtbx.Text;
                // The address box reads "host:port", for example "*:80" gives "*" and "80". With
                // no colon, as in "*", the port stays null.
                vhost.HostName = editHost_ip_txtbx.Text.Split(':')[0];
                vhost.PortNumber = editHost_ip_txtbx.Text.Contains(":") ? editHost_ip_txtbx.Text.Split(':')[1] : null;

                // Each enabled option carries a trailing space and the options are joined in a
                // fixed order. For example, with Indexes and FollowSymLinks checked the line
                // becomes "Options +Indexes +FollowSymLinks ", including a trailing space.
                string temp_optionsIndexes = checkBoxOptions_Indexes.Checked ? "+Indexes " : "";
                string temp_optionsIncludes = checkBoxOptions_Includes.Checked ? "+Includes " : "";
                string temp_optionsMultiviews = checkBoxOptions_MultiViews.Checked ? "+MultiViews " : "";
                string temp_optionsSymLinks = checkBoxOptions_SymLinks.Checked ? "+FollowSymLinks " : "";

                string temp_optionsTotal = temp_optionsIndexes + temp_optionsIncludes + temp_optionsMultiviews + temp_optionsSymLinks;

                // The Directory properties are replaced completely by five lines in a fixed order:
                // Options, Allow, Require, AllowOverride, Order. This is the same line format that
                // hostManager_loadHosts collects and hostManager_loadHost parses.
                if (vhost.DirectoryProps != null)
                {
                    vhost.DirectoryProps.Clear();
                }
                vhost.DirectoryProps.Add("Options " + temp_optionsTotal);

                vhost.DirectoryProps.Add("Allow from " + AllowBox.Text);
                vhost.DirectoryProps.Add("Require " + RequireBox.SelectedItem.ToString());
                vhost.DirectoryProps.Add("AllowOverride " + AllowOverrideBox.SelectedItem.ToString());
                vhost.DirectoryProps.Add("Order " + OrderBox.SelectedItem.ToString());

                // By this point the object in memory already holds the new values, whether or not
                // the file rewrite succeeds.
                if (!hostManager_updateHostFiles())
                {
                    return false;
                }
                return true;
            }
            else
            {
                MessageBox.Show("Failed to save " + saveHostName + "!", "Save Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }
        /// <summary>
        /// Both files are deleted and then rebuilt by appending. First comes a header from the
        /// VirtualHost template methods, then one block per host in hostsList order. AppendAllText
        /// creates each file again on its first write.
        /// </summary>
        public bool hostManager_updateHostFiles()
        {
            string vhostsFilePath = wampServer_path + wampServer_apachePath + wampServer_vhostsFile;

            // The hosts file is deleted first, so a failure there, for example without
            // administrator rights, leaves the vhosts file as it was.
            try
            {
                File.Delete(wampServer_driversFile);
            }
            catch
            {
                MessageBox.Show("Failed to remove the old hosts file!", "Failed to save!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            try
            {
                File.Delete(vhostsFilePath);
            }
            catch
            {
                MessageBox.Show("Failed to remove the old httpd file!", "Failed to save!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            File.AppendAllText(vhostsFilePath, VirtualHost.TemplateTop());

            File.AppendAllText(wampServer_driversFile, VirtualHost.ToDriveHostTemplateTop());

            foreach (VirtualHost vhost in hostsList)
            {
                File.AppendAllText(wampServer_driversFile, vhost.ToDriveHostTemplate());

                File.AppendAllText(vhostsFilePath, vhost.ToTemplate());
            }

            return true;
        }

        /// <summary>
        /// Shows the text in the debug group, after the "Status: " prefix.
        /// </summary>
        public void status(string text)
        {
            status_label.Text = "Status: " + text;
        }
        /// <summary>
        /// The first character is upper-cased and the rest is kept. For example, "aab" becomes
        /// "Aab". The text must not be empty, because First() throws on an empty string.
        /// </summary>
        public string firstToUpper(string text)
        {
            return text.First().ToString().ToUpper() + text.Substring(1);
        }
        /// <summary>
        /// The text is lower-cased before the check, so an upper-case "Å" is caught by "å". For
        /// example, "my_host" and "my-host" fail, while "site.local" passes because a dot is not
        /// listed. An empty string passes, since it contains none of the entries.
        /// </summary>
        public bool validateString(string text)
        {
            string[] forbiddenStrings ={ " ", "_", "å", "ä", "ö", "?", "´", "`", "\\", "/", "'", "\"", "*", "+", "-", ",", "%", "&", "#", "@", "!", "¤", "£", "$", "€", "{", "[", "]", "}", "|", "<", ">" };
            foreach(string fs in forbiddenStrings)
            {
                if (text.ToLower().Contains(fs))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Index 0 selects "local", "All" and "allow,deny" in the three combo boxes. Each
        /// assignment can raise a change handler that sets hostWasEdited.
        /// </summary>
        public void clearEditHostControls()
        {
            editHost_alias_txtbx.Text = "";
            editHost_ip_txtbx.Text = "";
            editHost_name_txtbx.Text = "";
            editHost_path_txtbx.Text = "";
            AllowBox.Text = "all";
            checkBoxOptions_Includes.Checked = false;
            checkBoxOptions_Indexes.Checked = false;
            checkBoxOptions_MultiViews.Checked = false;
            checkBoxOptions_SymLinks.Checked = false;
            RequireBox.SelectedIndex = 0;
            AllowOverrideBox.SelectedIndex = 0;
            OrderBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows all the fields of one host in a message box, along with the number of Directory
        /// properties.
        /// </summary>
        public void viewHostInfo(VirtualHost host)
        {
            MessageBox.Show("ServerName: " + host.ServerName + "\nServerAlias: " + host.ServerAlias + "\nHostName: " + host.HostName + "\nPortNumber: " + host.PortNumber + "\nDocumentRoot: " + host.DocumentRoot + "\nDirectoryProps Count: " + host.DirectoryProps.Count + "\n");
        }

        /// <summary>
        /// The order matters. wampServer_getApachePath needs wampServer_path, and
        /// hostManager_loadHosts needs the completed Apache path to find httpd-vhosts.conf.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            if (!Directory.Exists(hostManager_startPath))
            {
                Directory.CreateDirectory(hostManager_startPath);
            }

            if (File.Exists(hostManager_startPath + hostManager_dataFilePath))
            {
                // The whole file is read back as the path. It was written with WriteAllText and no
                // newline, so the value round-trips unchanged.
                wampServer_path = File.ReadAllText(hostManager_startPath + hostManager_dataFilePath);
                if (!Directory.Exists(wampServer_path))
                {
                    wampServer_path = wampServer_findPath();
                    File.WriteAllText(hostManager_startPath + hostManager_dataFilePath, wampServer_path);
                }
            }
            else
            {
                wampServer_path = wampServer_findPath();
                File.WriteAllText(hostManager_startPath + hostManager_dataFilePath, wampServer_path);
            }

            wampPath_label.Text += wampServer_path;

            wampServer_getApachePath();

            hostManager_loadHosts();
        }

        /// <summary>
        /// With nothing selected but a name typed, this only tries to select the list item with
        /// that name. Selecting it loads the host, and the user must click Save again.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            if (virtualHostsList.SelectedItem == null)
            {
                if (editHost_name_txtbx.Text != string.Empty)
                {
                    virtualHostsList.SelectedItem = editHost_name_txtbx.Text;
                }
                else
                {
                    MessageBox.Show("Please select an virtual host before saving!", "Select Host", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                // The list name from before the edit, which hostManager_save uses to find the host
                // object.
                string currentHost = virtualHostsList.SelectedItem.ToString();

                bool validationSuccess = true;
                if (!validateString(editHost_name_txtbx.Text))
                {
                    MessageBox.Show("Invalid host name! Make sure to exclude spaces and diacritical characters!", "Invalid name!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    validationSuccess = false;
                }
                if (!validateString(editHost_alias_txtbx.Text))
                {
                    MessageBox.Show("Invalid host alias! Make sure to exclude spaces and diacritical characters!", "Invalid alias!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    validationSuccess = false;
                }
                if (validationSuccess)
                {
                    // The server is stopped before saving and restarted only if the save succeeds.
                    // After a failure it stays stopped, as the status text says.
                    wampServer_shutdown();

                    if (hostManager_save(currentHost))
                    {
                        wampServer_start();
                        hostManager_loadHosts();
                        hostWasEdited = false;
                        status("Saved!");
                    }else
                    {
                        status("WampServer stopped! (Save failed)");
                    }
                }

                // hostManager_loadHosts cleared the list, so the item is selected again by the
                // name from before saving. hostManager_loadHost already stored that name in
                // oldSelectedHostName, so the selection handler does not reload the host.
                virtualHostsList.SelectedItem = currentHost;
            }

        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// A reload happens only when the selected name differs from oldSelectedHostName. This
        /// keeps the restore step in hostManager_loadHost and the reselection after a save from
        /// loading the host again.
        /// </summary>
        private void virtualHostsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (virtualHostsList.SelectedItem != null)
            {
                if (virtualHostsList.SelectedItem.ToString() != oldSelectedHostName)
                {
                    EditHostGroup.Enabled = true;
                    btn_save.Enabled = true;
                    remove_host_btn.Enabled = true;
                    // The localhost name box is disabled, so that host cannot be renamed. This
                    // matches the rule in hostManager_removeHost that localhost always stays.
                    if (virtualHostsList.SelectedItem.ToString() == "localhost")
                    {
                        editHost_name_txtbx.Enabled = false;
                    }
                    else
                    {
                        editHost_name_txtbx.Enabled = true;
                    }

                    hostManager_loadHost(virtualHostsList.SelectedItem.ToString());
                }
            }
            else
            {
                EditHostGroup.Enabled = false;
                btn_save.Enabled = false;
                remove_host_btn.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the project web page through the shell.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Process.Start("https://tools.example/softwares.html");
        }

        private void remove_host_btn_Click(object sender, EventArgs e)
        {
            if (virtualHostsList.SelectedItem != null)
            {
                hostManager_removeHost(virtualHostsList.SelectedItem.ToString());
            }
        }

        /// <summary>
        /// Cancel returns an empty string, which passes validateString. It then skips both branches
        /// below, and selecting "" selects nothing, so no host is added.
        /// </summary>
        private void new_host_btn_Click(object sender, EventArgs e)
        {
            string nameInput = Microsoft.VisualBasic.Interaction.InputBox("Add a new virtual host!\n\nPlease enter host name:", "New Host", "myHost");
            while (!validateString(nameInput))
            {
                MessageBox.Show("Invalid name! Make sure to exclude spaces and diacritical characters!", "Invalid name!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                nameInput = Microsoft.VisualBasic.Interaction.InputBox("Add a new virtual host!\n\nPlease enter host name:", "New Host", "myHost");
            }

            // A duplicate is detected by an exact, case-sensitive match against the names in the
            // list box. Retry asks for a name again.
            if (virtualHostsList.Items.Contains(nameInput))
            {
                if (MessageBox.Show("The virtual host you are trying to create does already exists...", "Host Exists!", MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand) == DialogResult.Retry)
                {
                    // Retry restarts the whole handler and returns. With Cancel, the method falls
                    // through and selects the existing host of that name.
                    new_host_btn_Click(sender, e);
                    return;
                }
            }
            else if(nameInput != "")
            {
                // The new host exists only in memory, with address "*:80", until Save rewrites the
                // files. Selecting it below loads it into the edit controls.
                virtualHostsList.Items.Add(nameInput);
                VirtualHost host = new VirtualHost();
                host.ServerName = nameInput;
                host.HostName = "*";
                host.PortNumber = "80";
                hostsList.Add(host);
            }

            virtualHostsList.SelectedItem = nameInput;
        }

        /// <summary>
        /// The folder dialog opens at the current path text. A chosen folder is copied into the
        /// path box only if it exists.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();

            dialog.SelectedPath = editHost_path_txtbx.Text;
            dialog.Description = "Please select the path you want " + editHost_name_txtbx.Text + " to be hosted in.";

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string foldername = dialog.SelectedPath;

                if (!Directory.Exists(foldername))
                {
                    MessageBox.Show("Selected path does not exists!", "Path not found", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else editHost_path_txtbx.Text = foldername;
            }
        }

        /// <summary>
        /// Each of these change handlers only marks unsaved edits. Programmatic changes made by
        /// clearEditHostControls and hostManager_loadHost also set the flag, which is why
        /// hostManager_loadHost resets it at its end.
        /// </summary>
        private void editHost_name_txtbx_TextChanged(object sender, EventArgs e)
        {
            hostWasEdited = true;
        }

        private void editHost_alias_txtbx_TextChanged(object sender, EventArgs e)
        {
            hostWasEdited = true;
        }

        private void editHost_path_txtbx_TextChanged(object sender, EventArgs e)
        {
            hostWasEdited = true;
        }

        private void editHost_ip_txtbx_TextChanged(object sender, EventArgs e)
        {
            hostWasEdited = true;
        }

        private void checkBoxOptions_Indexes_CheckedChanged(object sender, EventArgs e)
        {
            hostWasEdited = true;
        }

        private void checkBoxOptions_Includes_CheckedChanged(object sender, EventArgs e)
        {
            hostWasEdited = true;
        }

        private void checkBoxOptions_SymLinks_CheckedChanged(object sender, EventArgs e)
        {
            hostWasEdited = true;
        }

        private void checkBoxOptions_MultiViews_CheckedChanged(object sender, EventArgs e)
        {
            hostWasEdited = true;
        }

        private void AllowBox_TextChanged(object sender, EventArgs e)
        {
            hostWasEdited = true;
        }

        private void RequireBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            hostWasEdited = true;
        }

        private void AllowOverrideBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            hostWasEdited = true;
        }

        private void OrderBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            hostWasEdited = true;
        }
    }
}
