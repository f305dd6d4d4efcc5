/*
 * Stores the exam settings as a line-based text file next to the program and checks links entered
 * for it. Config carries the values, with the allowed URLs and apps kept as ListBox item lists.
 * WriteConfig flattens a Config into Name=value lines, and ReadConfig builds a new Config from
 * those lines. BackupFileConfig copies the current file to .bak so a later write can keep the
 * previous contents.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace MySEB
{
    public class cls_MySEB
    {
        // File cấu hình nằm cạnh chương trình
        public string FileConfig = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MySEB.Config");

        /// <summary>
        /// Every field starts as an empty string except IsOnWebBrowser, which holds the text
        /// "False". A new Config written out gives six named lines and no list lines.
        /// </summary>
        public class Config
        {
            public string IPServer = "";
            public string PortServer = "";
            public string PassMoSEB = "";
            public string PassThoatSEB = "";
            public string DefaultURL = "";
            public string IsOnWebBrowser = "False";
            public ListBox lbx_URLAllow = new ListBox();
            public ListBox lbx_AppAvailable = new ListBox();
        }

        // Mỗi dòng một giá trị: Tên=Giá trị; mỗi mục của danh sách là một dòng riêng
        public void WriteConfig(Config cf)
        {
            // The six single-value lines come first in a fixed order. Values are written as they
            // are; an '=' inside a value is kept because reading splits only at the first '='.
            List<string> lines = new List<string>
            {
                "IPServer=" + cf.IPServer,
                "PortServer=" + cf.PortServer,
                "PassMoSEB=" + cf.PassMoSEB,
                "PassThoatSEB=" + cf.PassThoatSEB,
                "DefaultURL=" + cf.DefaultURL,
                "IsOnWebBrowser=" + cf.IsOnWebBrowser
            };
            // Each list item gets its own line with a repeated key, so the order on disk is the
            // ListBox order and reading restores it.
            foreach (var item in cf.lbx_URLAllow.Items) lines.Add("URLAllow=" + item);
            foreach (var item in cf.lbx_AppAvailable.Items) lines.Add("AppAvailable=" + item);
            File.WriteAllLines(FileConfig, lines);
        }

        public Config ReadConfig()
        {
            Config cf = new Config();
            foreach (string line in File.ReadAllLines(FileConfig))
            {
                // Splits at the first '=' only: "PassMoSEB=a=b" gives key PassMoSEB and value
                // "a=b". A line with no '=' at all is skipped.
                int i = line.IndexOf('=');
                if (i < 0) continue;
                string value = line.Substring(i + 1);
                // Keys match exactly, case and spaces included. Unknown keys are ignored, a
                // repeated single-value key keeps its last value, and repeated URLAllow or
                // AppAvailable lines append in file order.
                switch (line.Substring(0, i))
                {
                    case "IPServer": cf.IPServer = value; break;
                    case "PortServer": cf.PortServer = value; break;
                    case "PassMoSEB": cf.PassMoSEB = value; break;
                    case "PassThoatSEB": cf.PassThoatSEB = value; break;
                    case "DefaultURL": cf.DefaultURL = value; break;
                    case "IsOnWebBrowser": cf.IsOnWebBrowser = value; break;
                    case "URLAllow": cf.lbx_URLAllow.Items.Add(value); break;
                    case "AppAvailable": cf.lbx_AppAvailable.Items.Add(value); break;
                }
            }
            return cf;
        }

        public void BackupFileConfig()
        {
            // Overwrites any earlier .bak. With no config file yet, nothing is copied and no
            // backup appears.
            if (File.Exists(FileConfig)) File.Copy(FileConfig, FileConfig + ".bak", true);
        }

        // URL (có hoặc không có http://, https://) hoặc địa chỉ IP
        public bool isValidLink(ref string sLink)
        {
            string link = sLink.Trim();
            Uri uri;
            if (!Uri.TryCreate(link.Contains("://") ? link : "http://" + link, UriKind.Absolute, out uri)) return false;
            if (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps) return false;
            if (!uri.Host.Contains(".")) return false;
            // The caller's string changes only on success, to the trimmed text; on any false
            // return it stays as given.
            sLink = link;
            return true;
        }
    }
}
