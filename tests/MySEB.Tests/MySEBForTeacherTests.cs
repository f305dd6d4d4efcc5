/*
 * Checks the teacher window end to end against the same MySEB.Config path the program uses,
 * reaching private controls and handlers by reflection. The constructor deletes the config, its
 * .hash and its .bak, so each test starts with no saved file. SavedForm writes an empty Config
 * with a matching hash when a valid start is needed. A message box would block the calling thread,
 * so MessageOf closes it from a timer and returns its text. Server tests pump messages while
 * waiting for the status box, then read what the server sends over TCP.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace MySEB.Tests
{
    // Each test drives the real window; private handlers are invoked as the designer wires them.
    public class MySEBForTeacherTests : IDisposable
    {
        readonly cls_MySEB BL_MySEB = new cls_MySEB();
        readonly cls_MaHoa BL_MaHoa = new cls_MaHoa();
        /// <summary>
        /// Assigned by each test and disposed in Dispose if still open, so a failed assertion
        /// leaves no window behind.
        /// </summary>
        MySEBForTeacher form;

        public MySEBForTeacherTests()
        {
            // The empty extension deletes the config itself. File.Delete does not throw for a
            // missing file, so this also works on a clean directory.
            foreach (string ext in new[] { "", ".hash", ".bak" }) File.Delete(BL_MySEB.FileConfig + ext);
        }

        public void Dispose()
        {
            if (form != null && !form.IsDisposed) form.Dispose();
        }

        /// <summary>
        /// Reads a private instance field by name. A misspelled name makes GetField return null and
        /// the call throw, and a wrong T fails the cast.
        /// </summary>
        static T Get<T>(Form f, string name) =>
            (T)typeof(MySEBForTeacher).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);

        /// <summary>
        /// Calls a private handler with a null sender and the given args, or EventArgs.Empty when
        /// none are given. Exceptions from the handler come back wrapped in
        /// TargetInvocationException.
        /// </summary>
        static void Call(Form f, string handler, EventArgs e = null) =>
            typeof(MySEBForTeacher).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(f, new object[] { null, e ?? EventArgs.Empty });

        /// <summary>
        /// Copies the items into an array so Assert.Equal compares them in order, element by
        /// element.
        /// </summary>
        static object[] Items(ListBox lbx) => lbx.Items.Cast<object>().ToArray();

        /// <summary>
        /// '\r' stands for Enter and (char)Keys.Escape for Esc, as a real key press would deliver
        /// them.
        /// </summary>
        static void Press(Form f, string handler, char key) => Call(f, handler, new KeyPressEventArgs(key));

        // Runs the action, closes the message box it shows and returns that box's text (null when none shows).
        static string MessageOf(Action action)
        {
            string text = null;
            // A Windows Forms timer ticks through this thread's message loop, so it fires while
            // the action sits inside a modal box's own loop and polls every 100 ms.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms)
                {
                    // Only forms whose runtime type is named MessageBoxForm count as message
                    // boxes; the window under test and others are skipped.
                    if (box.GetType().Name != "MessageBoxForm") continue;
                    text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    // Closing the box lets the Show call inside the action return, so action() can
                    // finish.
                    box.Close();
                    break;
                }
            };
            timer.Start();
            // Disposing in finally stops the timer even when the action throws, so it cannot close
            // a box during a later test.
            try { action(); }
            finally { timer.Dispose(); }
            // If the action shows two boxes, the text of the last one closed is returned.
            return text;
        }

        // The window as it starts with a valid saved MySEB.Config.
        MySEBForTeacher SavedForm()
        {
            // An empty Config plus a matching hash is the smallest file the window accepts as
            // valid.
            BL_MySEB.WriteConfig(new cls_MySEB.Config());
            BL_MaHoa.WriteHash(BL_MySEB.FileConfig);
            // The form is assigned inside the lambda so Dispose can clean it up. Null proves no
            // warning box appeared while loading.
            Assert.Null(MessageOf(() => form = new MySEBForTeacher()));
            return form;
        }

        [Fact]
        public void Save_ThenNextStart_ShowsEverythingBack_WithIcon()
        {
            SavedForm();
            // Captured before saving so the .bak check can prove the backup holds the file as it
            // was before the save.
            string before = File.ReadAllText(BL_MySEB.FileConfig);
            // Spaces, ';', '=' and Vietnamese letters check that values survive the Name=value
            // format unchanged.
            Get<TextBox>(form, "txt_PassMoMySEB").Text = "mở = a;b c";
            Get<TextBox>(form, "txt_PassThoatMySEB").Text = "thoát;x=y z";
            Get<TextBox>(form, "txt_DefaultURL").Text = "https://example.com/thi";
            Get<CheckBox>(form, "chk_WebBrowser").Checked = true;
            Get<ListBox>(form, "lbx_URLAllow").Items.AddRange(new object[] { "example.com", "10.0.0.5" });
            Get<ListBox>(form, "lbx_AppAvailable").Items.AddRange(new object[] { "notepad.exe", "máy tính" });

            Assert.Equal("Đã lưu cấu hình thành công!!!", MessageOf(() => Call(form, "btn_SaveConfig_Click")));
            Assert.Equal(before, File.ReadAllText(BL_MySEB.FileConfig + ".bak"));
            form.Dispose();

            // A fresh window rereads the saved file. No message means the hash written by the save
            // matched.
            Assert.Null(MessageOf(() => form = new MySEBForTeacher()));
            Assert.NotNull(form.Icon);
            Assert.Equal("mở = a;b c", Get<TextBox>(form, "txt_PassMoMySEB").Text);
            Assert.Equal("thoát;x=y z", Get<TextBox>(form, "txt_PassThoatMySEB").Text);
            Assert.Equal("https://example.com/thi", Get<TextBox>(form, "txt_DefaultURL").Text);
            Assert.True(Get<CheckBox>(form, "chk_WebBrowser").Checked);
            Assert.Equal(new object[] { "example.com", "10.0.0.5" }, Items(Get<ListBox>(form, "lbx_URLAllow")));
            Assert.Equal(new object[] { "notepad.exe", "máy tính" }, Items(Get<ListBox>(form, "lbx_AppAvailable")));
        }

        [Fact]
        public void Start_Warns_AndLeavesFieldsEmpty_WhenConfigEditedByHand()
        {
            var cf = new cls_MySEB.Config { PassMoSEB = "123" };
            cf.lbx_URLAllow.Items.Add("example.com");
            BL_MySEB.WriteConfig(cf);
            BL_MaHoa.WriteHash(BL_MySEB.FileConfig);
            // Appending after the hash is written makes IsHashOK fail, although the added line
            // itself would parse.
            File.AppendAllText(BL_MySEB.FileConfig, "URLAllow=evil.com\n");

            Assert.Equal("File MySEB.Config không hợp lệ hoặc không tìm thấy!!!", MessageOf(() => form = new MySEBForTeacher()));
            // Even the untouched PassMoSEB value is not loaded once the check fails.
            Assert.Equal("", Get<TextBox>(form, "txt_PassMoMySEB").Text);
            Assert.Empty(Items(Get<ListBox>(form, "lbx_URLAllow")));
        }

        [Fact]
        public void IsHashOK_RefusesMissingFileAndMissingHash()
        {
            // The three states in turn: no file, a file without .hash, then both present.
            Assert.False(BL_MaHoa.IsHashOK(BL_MySEB.FileConfig));
            BL_MySEB.WriteConfig(new cls_MySEB.Config());
            Assert.False(BL_MaHoa.IsHashOK(BL_MySEB.FileConfig));
            BL_MaHoa.WriteHash(BL_MySEB.FileConfig);
            Assert.True(BL_MaHoa.IsHashOK(BL_MySEB.FileConfig));
        }

        [Fact]
        public void ShowPassword_ShowsAndHidesEachPassword()
        {
            SavedForm();
            foreach (var pair in new[] { new[] { "chk_ShowPassMoSEB", "txt_PassMoMySEB" }, new[] { "chk_ShowPassThoatSEB", "txt_PassThoatMySEB" } })
            {
                CheckBox show = Get<CheckBox>(form, pair[0]);
                TextBox pass = Get<TextBox>(form, pair[1]);
                // Checked shows the text ('\0' means no mask), and unchecked masks it with '*'.
                show.Checked = true;
                Assert.Equal('\0', pass.PasswordChar);
                show.Checked = false;
                Assert.Equal('*', pass.PasswordChar);
            }
        }

        [Fact]
        public void ExitButton_AndEsc_CloseTheWindow()
        {
            // Shown first because closing a shown modeless form disposes it, and IsDisposed is the
            // proof that it closed.
            SavedForm().Show();
            Call(form, "btn_Exit_Click");
            Assert.True(form.IsDisposed);

            // SavedForm replaces the form field, so the first, already disposed window is not
            // touched again.
            SavedForm().Show();
            Press(form, "MySEBForTeacher_KeyPress", (char)Keys.Escape);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void AllowedUrls_AddTrimmed_RefuseInvalid_RemoveSelected()
        {
            SavedForm();
            TextBox txt = Get<TextBox>(form, "txt_URLAllow");
            ListBox lbx = Get<ListBox>(form, "lbx_URLAllow");

            txt.Text = "  https://example.com/exam ";
            // Enter in the text box adds the entry the same way the button does. The stored entry
            // is trimmed and keeps its scheme.
            Press(form, "txt_URL_KeyPress", '\r');
            txt.Text = "10.0.0.5";
            Call(form, "btn_AddURL_Click");
            Assert.Equal(new object[] { "https://example.com/exam", "10.0.0.5" }, Items(lbx));
            Assert.Equal("", txt.Text);

            txt.Text = "not a url";
            Assert.Equal("URL/IP không hợp lệ!", MessageOf(() => Call(form, "btn_AddURL_Click")));
            // A refused entry shows the message and leaves the list at its two items.
            Assert.Equal(2, lbx.Items.Count);

            lbx.SelectedIndex = 0;
            Call(form, "btn_RemoveURL_Click");
            Assert.Equal(new object[] { "10.0.0.5" }, Items(lbx));
        }

        [Fact]
        public void AllowedApps_AddLowerCasedOnce_RemoveSelected()
        {
            SavedForm();
            TextBox txt = Get<TextBox>(form, "txt_AppAvailable");
            ListBox lbx = Get<ListBox>(form, "lbx_AppAvailable");

            // Mixed case and padding are stored as "notepad.exe", so the second add of
            // "notepad.exe" below is not added again.
            txt.Text = " Notepad.EXE ";
            Press(form, "txt_AppAvailable_KeyPress", '\r');
            txt.Text = "notepad.exe";
            Call(form, "btn_AddApp_Click");
            txt.Text = "calc.exe";
            Call(form, "btn_AddApp_Click");
            Assert.Equal(new object[] { "notepad.exe", "calc.exe" }, Items(lbx));
            Assert.Equal("", txt.Text);

            lbx.SelectedIndex = 0;
            Call(form, "btn_RemoveApp_Click");
            Assert.Equal(new object[] { "calc.exe" }, Items(lbx));
        }

        [Fact]
        public void DefaultUrl_KeptTrimmedWhenLeft_EmptyAllowed_InvalidRefused()
        {
            SavedForm();
            TextBox txt = Get<TextBox>(form, "txt_DefaultURL");

            txt.Text = " example.com/exam ";
            // Leaving the box trims the text in place without a message.
            Assert.Null(MessageOf(() => Call(form, "txt_DefaultURL_Validated")));
            Assert.Equal("example.com/exam", txt.Text);

            txt.Text = "";
            // An empty default URL is allowed and raises no message.
            Assert.Null(MessageOf(() => Call(form, "txt_DefaultURL_Validated")));

            txt.Text = "http://";
            Assert.Equal("URL/IP không hợp lệ!", MessageOf(() => Call(form, "txt_DefaultURL_Validated")));
        }

        [Fact]
        public void IsValidLink_AcceptsUrlsAndIps_RefusesOtherText()
        {
            foreach (string ok in new[] { "https://example.com/exam", "example.com", "10.0.0.5" })
            {
                // Padding on both sides checks that a valid link comes back trimmed through ref.
                string link = " " + ok + " ";
                Assert.True(BL_MySEB.isValidLink(ref link), ok);
                Assert.Equal(ok, link);
            }
            // Covers empty and blank text, words with spaces, a scheme with no host, a dotless
            // host and a non-HTTP scheme.
            foreach (string bad in new[] { "", "   ", "not a url", "http://", "localhost", "ftp://example.com" })
            {
                string link = bad;
                Assert.False(BL_MySEB.isValidLink(ref link), bad);
            }
        }

        // Waits up to 10 s for the status box to show the text and returns the box's text.
        static string WaitForStatus(MySEBForTeacher f, string text)
        {
            // Polls with DoEvents so the window keeps handling messages. After 10 s it returns
            // whatever the box holds, and the caller's assertion reports the mismatch.
            TextBox status = Get<TextBox>(f, "txt_ServerStatus");
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!status.Text.Contains(text) && DateTime.Now < end) Application.DoEvents();
            return status.Text;
        }

        // The server picks 127.0.0.1 in "IP Server" and returns the port its status box names.
        static int OpenServer(MySEBForTeacher f)
        {
            ComboBox ip = Get<ComboBox>(f, "cbo_IPServer");
            // Adds the loopback address when the window has not listed it, so the server can
            // always be bound locally.
            if (!ip.Items.Contains("127.0.0.1")) ip.Items.Add("127.0.0.1");
            ip.SelectedItem = "127.0.0.1";
            Call(f, "btn_OpenServer_Click");
            string text = WaitForStatus(f, "Listening on port ");
            int at = text.IndexOf("Listening on port ") + "Listening on port ".Length;
            // Reads exactly four characters after the marker, which fits the four-digit ports 5000
            // and 5001 used here.
            return int.Parse(text.Substring(at, 4));
        }

        static string Fetch(int port)
        {
            // Reads until the server closes the connection and decodes as UTF-8 so Vietnamese text
            // compares equal to the file. A refused connection throws SocketException.
            using (var client = new TcpClient("127.0.0.1", port))
            using (var reader = new StreamReader(client.GetStream(), Encoding.UTF8))
                return reader.ReadToEnd();
        }

        [Fact]
        public void Server_SendsSavedFile_AndStopsOnDungServer()
        {
            SavedForm().Show();
            // Saving after the change makes the served bytes match the file on disk, including the
            // Vietnamese letters.
            Get<TextBox>(form, "txt_PassMoMySEB").Text = "mở 1=2";
            MessageOf(() => Call(form, "btn_SaveConfig_Click"));

            // With no address in "IP Server" the fault is logged and "Dừng Server" resets the button.
            Get<ComboBox>(form, "cbo_IPServer").Items.Clear();
            Call(form, "btn_OpenServer_Click");
            Assert.Contains("FormatException", WaitForStatus(form, "FormatException"));
            // The button still acts as stop after a failed start, and its caption returns to "Mở
            // Server".
            Call(form, "btn_OpenServer_Click");
            Assert.Equal("Mở Server", Get<Button>(form, "btn_OpenServer").Text);

            int port = OpenServer(form);
            Assert.Equal(File.ReadAllText(BL_MySEB.FileConfig), Fetch(port));

            Call(form, "btn_OpenServer_Click");
            Assert.Equal("Mở Server", Get<Button>(form, "btn_OpenServer").Text);
            // Once stopped, connecting to the same port is refused.
            Assert.Throws<SocketException>(() => Fetch(port));
        }

        [Fact]
        public void Server_WithoutConfig_SendsFileNotFound_AndStopsOnClose()
        {
            // No config exists here, so the start warning is expected before the window opens.
            Assert.Equal("File MySEB.Config không hợp lệ hoặc không tìm thấy!!!", MessageOf(() => form = new MySEBForTeacher()));
            form.Show();
            int port = OpenServer(form);
            // With no config file the server answers with this fixed text instead.
            Assert.Equal("File not found.", Fetch(port));

            // Closing the window must also stop the listener, so the next connection is refused.
            form.Close();
            Assert.Throws<SocketException>(() => Fetch(port));
        }

        [Fact]
        public void Server_ListensOnNextPort_WhenPortTaken()
        {
            // Holds port 5000 so the server's first attempt fails and it moves on to 5001.
            var taken = new TcpListener(System.Net.IPAddress.Parse("127.0.0.1"), 5000);
            taken.Start();
            try
            {
                SavedForm().Show();
                Assert.Equal(5001, OpenServer(form));
                // The failed attempt on 5000 is logged in the status box before listening on 5001.
                Assert.Contains("SocketException on port 5000", Get<TextBox>(form, "txt_ServerStatus").Text);
                form.Close();
            }
            finally { taken.Stop(); }
        }
    }
}
