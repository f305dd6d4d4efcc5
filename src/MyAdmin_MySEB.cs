/*
 * Edits the settings file that the exam browser uses and serves that file to clients over TCP. The
 * constructor fills the IP combo box with this host's IPv4 addresses, then loads settings through
 * BL_MySEB only when BL_MaHoa accepts the file's hash. Saving backs up the file, rewrites it and
 * writes a new hash. The server button's caption is the on/off state. Starting the server runs a
 * listener thread that tries ports 5000 to 5009 in order and hands each accepted connection to the
 * thread pool, whose handler writes the whole file back and closes. Log moves messages from those
 * background threads onto the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net.Sockets;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;

namespace MySEB
{
    public partial class MySEBForTeacher : Form
    {
        /// <summary>
        /// BL_MySEB supplies the config path, reading, writing, backup and link checking. cf holds
        /// the current settings and is replaced by ReadConfig when the hash check passes.
        /// </summary>
        cls_MySEB BL_MySEB = new cls_MySEB();
        cls_MySEB.Config cf = new cls_MySEB.Config();
        cls_MaHoa BL_MaHoa = new cls_MaHoa();

        // Server
        private TcpListener _listener;
        /// <summary>
        /// _isListening is shared by the UI thread and the listener thread. Clearing it ends the
        /// accept loop on its next poll.
        /// </summary>
        private Thread _listenerThread;
        private bool _isListening;
        /// <summary>
        /// Ports are tried in this order. The first one that binds is used and is recorded in
        /// PortServer.
        /// </summary>
        private readonly int[] ports = { 5000, 5001, 5002, 5003, 5004, 5005, 5006, 5007, 5008, 5009 };
        /// <summary>
        /// Both values are set only by starting the server, so saving before any start stores empty
        /// strings for them.
        /// </summary>
        private string IPServer = "";
        private string PortServer = "";

        public MySEBForTeacher()
        {
            InitializeComponent();
           LoadLocalIPAddresses(cbo_IPServer);

            // If the hash check fails, the form keeps its empty defaults apart from the IP list,
            // and a warning is shown.
            if ( BL_MaHoa.IsHashOK(BL_MySEB.FileConfig) )
            {
                cf = BL_MySEB.ReadConfig();
                txt_PassMoMySEB.Text = cf.PassMoSEB;
                txt_PassThoatMySEB.Text = cf.PassThoatSEB;
                txt_DefaultURL.Text = cf.DefaultURL;

                foreach (string item in cf.lbx_URLAllow.Items)
                    lbx_URLAllow.Items.Add(item);

                foreach (string item in cf.lbx_AppAvailable.Items)
                    lbx_AppAvailable.Items.Add(item);

                // The flag is stored as the text of a bool, so only the exact string "True" ticks
                // the box.
                if (cf.IsOnWebBrowser == "True") chk_WebBrowser.Checked = true;
                else chk_WebBrowser.Checked = false;
            }
            else
            {
                MessageBox.Show("File MySEB.Config không hợp lệ hoặc không tìm thấy!!!", "MySEB", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #region URL
        /// <summary>
        /// Compares exactly and case-sensitively. If urlToBlock is already present, the same list
        /// comes back unchanged; otherwise the value is appended at the end.
        /// </summary>
        static List<string> AddUrl(List<string> hostDataList, string urlToBlock)
        {
            // Check for its existance

            for (int i = 0; i < hostDataList.Count; i++)
            {
                if (hostDataList[i] == urlToBlock) return hostDataList;
            }

            // Add to the list if doesn't exist
            hostDataList.Add(urlToBlock);
            return hostDataList;
        }
        /// <summary>
        /// Removes urlToBlock by exact string comparison and returns the same list instance.
        /// </summary>
        static List<string> RemoveUrl(List<string> hostDataList, string urlToBlock)
        {
            // Check for its existance
            for (int i = 0; i < hostDataList.Count; i++)
            {
                if (hostDataList[i] == urlToBlock)  hostDataList.Remove(urlToBlock);
            }

            return hostDataList;
        }
        private void btn_AddURL_Click(object sender, EventArgs e)
        {
            string sLink = txt_URLAllow.Text;
            // isValidLink may rewrite sLink through ref, so the normalised form is what gets shown
            // and added. On rejection the text is selected so it can be retyped.
            if (!BL_MySEB.isValidLink(ref sLink))
            {
                txt_URLAllow.SelectAll();
                txt_URLAllow.Focus();
                MessageBox.Show("URL/IP không hợp lệ!", "MySEB", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            txt_URLAllow.Text = sLink;
            lbx_URLAllow.Items.Add(txt_URLAllow.Text);
            txt_URLAllow.Text = "";
            txt_URLAllow.Focus();
        }
        private void btn_RemoveURL_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, which skips the removal. Afterwards
            // the selection moves to the first remaining item, if there is one.
            if (lbx_URLAllow.SelectedIndex >= 0)
            {
                lbx_URLAllow.Items.RemoveAt(lbx_URLAllow.SelectedIndex);
                if (lbx_URLAllow.Items.Count > 0) lbx_URLAllow.SelectedIndex = 0;
            }
        }

        #endregion
        private void btn_SaveConfig_Click(object sender, EventArgs e)
        {
                // These values come from the last server start, not from the combo box's current
                // selection.
                cf.IPServer = IPServer;
                cf.PortServer = PortServer;
                // The form's own list box controls are handed to the config, so WriteConfig sees
                // their live items.
                cf.lbx_URLAllow = lbx_URLAllow;
            cf.lbx_AppAvailable= lbx_AppAvailable;

            cf.PassMoSEB = txt_PassMoMySEB.Text;
            cf.PassThoatSEB = txt_PassThoatMySEB.Text;
            cf.DefaultURL = txt_DefaultURL.Text;

            cf.IsOnWebBrowser = chk_WebBrowser.Checked.ToString();
            // The old file is backed up before it is overwritten. The hash is written last so that
            // it is computed from the new content.
            BL_MySEB.BackupFileConfig();
            BL_MySEB.WriteConfig(cf);
            BL_MaHoa.WriteHash(BL_MySEB.FileConfig);

            MessageBox.Show("Đã lưu cấu hình thành công!!!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void chk_ShowPassThoatSEB_CheckedChanged(object sender, EventArgs e)
        {
            // A PasswordChar of '\0' shows plain text; '*' masks it again.
            if (chk_ShowPassThoatSEB.Checked) txt_PassThoatMySEB.PasswordChar = '\0';
            else txt_PassThoatMySEB.PasswordChar = '*';
        }

        private void txt_URL_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter in the URL box does the same as the Add button.
            if (e.KeyChar == (char)Keys.Enter)
            {
                btn_AddURL_Click(sender, e);
            }
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txt_DefaultURL_Validated(object sender, EventArgs e)
        {
            // An empty default URL is allowed and is not validated.
            if (txt_DefaultURL.Text == "") return;
            string sLink = txt_DefaultURL.Text;
            // Uses the same check as adding a URL. On failure, focus returns to the box and the
            // text stays as typed.
            if (!BL_MySEB.isValidLink(ref sLink))
            {
                txt_DefaultURL.SelectAll();
                txt_DefaultURL.Focus();
                MessageBox.Show("URL/IP không hợp lệ!","MySEB", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            txt_DefaultURL.Text = sLink;
        }

        private void btn_AddApp_Click(object sender, EventArgs e)
        {
            // Names are lowercased and trimmed, so " Notepad.EXE " becomes "notepad.exe". The
            // duplicate check then compares that normalised text exactly.
            txt_AppAvailable.Text = txt_AppAvailable.Text.ToLower().Trim();
            if (txt_AppAvailable.Text != "")
            {
                Boolean Ok = true;
                foreach (var item in lbx_AppAvailable.Items)
                {
                    if (item.ToString() == txt_AppAvailable.Text)
                    {
                        Ok = false;
                        break;
                    }
                }
                // A duplicate is ignored without a message, but the input box is cleared either
                // way.
                if (Ok) lbx_AppAvailable.Items.Add(txt_AppAvailable.Text);
                txt_AppAvailable.Text = "";
                txt_AppAvailable.Focus();
            }
        }

        private void btn_RemoveApp_Click(object sender, EventArgs e)
        {
            if (lbx_AppAvailable.SelectedIndex >= 0)
            {
                lbx_AppAvailable.Items.RemoveAt(lbx_AppAvailable.SelectedIndex);
                if (lbx_AppAvailable.Items.Count > 0) lbx_AppAvailable.SelectedIndex = 0;
            }
        }
        

        private void txt_AppAvailable_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                btn_AddApp_Click(sender, e);
            }
        }

        /// <summary>
        /// KeyPreview is on, so Escape anywhere on the form closes it, and the close goes through
        /// FormClosing.
        /// </summary>
        private void MySEBForTeacher_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape) btn_Exit_Click(sender, e);
        }

        private void chk_ShowPassMoSEB_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_ShowPassMoSEB.Checked) txt_PassMoMySEB.PasswordChar = '\0';
            else txt_PassMoMySEB.PasswordChar = '*';

        }

        private void txt_AppAvailable_Validated(object sender, EventArgs e)
        {
            txt_AppAvailable.Text= txt_AppAvailable.Text.ToLower().Trim();
        }

        private void btn_CheckIP_Click(object sender, EventArgs e)
        {
            // Start the process
            Process myProcess = new Process();
            // /K keeps the console window open after ipconfig prints, so its output stays
            // readable.
            myProcess.StartInfo.FileName = "cmd.exe";
            myProcess.StartInfo.Arguments = "/K ipconfig"; // The command to execute
            myProcess.StartInfo.UseShellExecute = true;
            myProcess.StartInfo.CreateNoWindow = false;
            myProcess.Start();
        }

        // SERVER

        private void btn_OpenServer_Click(object sender, EventArgs e)
        {
            // The caption is the server state. FormClosing compares the same string, so changing
            // the caption text means changing it there too.
            if (btn_OpenServer.Text == @"Mở Server")
            {
                // If no IPv4 address was found, this text is empty. IPAddress.Parse then throws
                // FormatException, which the listener thread logs before it ends.
                IPServer = cbo_IPServer.Text;

                _isListening = true;
                _listenerThread = new Thread(ListenForClients);
                _listenerThread.Start();
                Log("Đang khởi động Server, ...");
                btn_OpenServer.Text = @"Dừng Server";
            }
            else
            {
                if (_isListening)
                {
                    // Clearing the flag ends the polling loop, and Stop releases the port. Join
                    // waits for the listener thread before the caption flips back.
                    _isListening = false;
                    _listener?.Stop();
                    _listenerThread.Join();
                    Log("Server đã tạm dừng, ...");
                    btn_OpenServer.Text = @"Mở Server";
                }
            }
        }
        private void ListenForClients()
        {
            // Example: if 5000 is taken, the SocketException is logged and 5001 is tried. Once
            // 5001 binds and serving later stops, OK is true, so the next iteration returns
            // without trying more ports.
            Boolean OK = false;
            foreach (int port in ports)
            {
                if (OK) return;
                {
                    try
                    {

                        // Parse the IP address
                        IPAddress iPAddress = IPAddress.Parse(IPServer);
                        _listener = new TcpListener(iPAddress, port);
                        _listener.Start();
                        Log("Listening on port " + port);
                        PortServer = port.ToString();

                        while (_isListening)
                        {
                            OK = true;
                            // Polling Pending with a 500 ms sleep avoids blocking in
                            // AcceptTcpClient, so the flag is rechecked at least every half
                            // second.
                            if (_listener.Pending())
                            {
                                TcpClient client = _listener.AcceptTcpClient();
                                // Each client is served on a pool thread, so the loop goes
                                // straight back to accepting.
                                ThreadPool.QueueUserWorkItem(HandleClientComm, client);
                            }
                            else
                            {
                                Thread.Sleep(500);
                            }
                        }
                    }
                    catch (SocketException ex)
                    {
                        Log("SocketException on port " + port + ": " + ex.Message);
                    }
                    catch (FormatException ex)
                    {
                        Log("FormatException: " + ex.Message);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Lists only this host's IPv4 addresses and preselects the first one.
        /// </summary>
        private void LoadLocalIPAddresses(ComboBox cbo_IPServer)
        {
            
                // Lấy danh sách IP cục bộ và thêm vào ComboBox
                IPHostEntry host = Dns.GetHostEntry(Dns.GetHostName());
                cbo_IPServer.Items.Clear();
            foreach (IPAddress ip in host.AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    cbo_IPServer.Items.Add(ip.ToString());
                }
            }

            // Mặc định chọn IP đầu tiên
            if (cbo_IPServer.Items.Count > 0)
            {
                cbo_IPServer.SelectedIndex = 0;
            }
        }


        private void Log(string message)
        {
            try
            {
                // Log is called from the listener thread and from pool threads, and Invoke reruns
                // it on the UI thread. Each new message goes to the top. The empty catch means a
                // failure to reach the UI does not end the background thread.
                if (this.InvokeRequired)
                {
                    this.Invoke(new Action<string>(Log), new object[] { message });
                    return;
                }
                txt_ServerStatus.Text = $"{DateTime.Now}: {message}" + Environment.NewLine + txt_ServerStatus.Text;

            }
            catch { }
        }


        /// <summary>
        /// Sends the whole config file as UTF-8, or a fixed text if the file is missing, then
        /// closes. No length is sent, so only the closed connection marks the end of the data.
        /// </summary>
        private void HandleClientComm(object client_obj)
        {
            TcpClient client = (TcpClient)client_obj;
            NetworkStream clientStream = client.GetStream();

            string filePath = BL_MySEB.FileConfig;
            if (File.Exists(filePath))
            {
                string fileContent = File.ReadAllText(filePath);
                byte[] buffer = Encoding.UTF8.GetBytes(fileContent);

                clientStream.Write(buffer, 0, buffer.Length);
            }
            else
            {
                byte[] buffer = Encoding.UTF8.GetBytes("File not found.");
                clientStream.Write(buffer, 0, buffer.Length);
            }
            clientStream.Close();
            client.Close();
        }

        private void MySEBForTeacher_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops a running server first, so the listener thread has ended and the port is
            // released before the form closes.
            if (btn_OpenServer.Text == @"Dừng Server") btn_OpenServer_Click(null, null);
        }

        private void txt_ServerStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every typed character is discarded, which keeps the log box from being edited by
            // typing.
            e.Handled = true;
        }
    }
}
