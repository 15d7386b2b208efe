/*
 * A Windows Forms button that, when clicked, opens a file dialog seeded from the path in
 * TargetTextBox and writes the chosen file back into that box. Paths in the box are resolved
 * against BaseFolder before the dialog opens and stored relative to it afterwards. The dialog
 * options are pass-throughs to one private OpenFileDialog that lives as long as the button.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ZipInstallerProducer.App
{
    public class OpenFileButton : Button
    {
        private OpenFileDialog openFileDialog;

        public TextBox TargetTextBox { get; set; }
        /// <summary>
        /// These properties read and write the dialog directly, which works because the constructor
        /// creates the dialog before any caller can set them.
        /// </summary>
        public bool CheckFileExists { get { return this.openFileDialog.CheckFileExists; } set { this.openFileDialog.CheckFileExists = value; } }
        public bool CheckPathExists { get { return this.openFileDialog.CheckPathExists; } set { this.openFileDialog.CheckPathExists = value; } }
        public string Filter { get { return this.openFileDialog.Filter; } set { this.openFileDialog.Filter = value; } }
        public int FilterIndex { get { return this.openFileDialog.FilterIndex; } set { this.openFileDialog.FilterIndex = value; } }
        public string BaseFolder { get; set; }

        public OpenFileButton()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.openFileDialog = new OpenFileDialog();
            this.SuspendLayout();
            this.Text = "...";
            this.Click += OpenFileButton_Click;
            this.ResumeLayout(false);
        }

        private void OpenFileButton_Click(object sender, EventArgs e)
        {
            var target = this.TargetTextBox;
            // With no target box set, a click does nothing and no dialog appears.
            if (target == null) { return; }
            var initialPath = ConvertToAbsolutePath(target.Text, this.BaseFolder);
            if (!string.IsNullOrEmpty(initialPath))
            {
                // The path is split so the dialog opens in the folder and shows the file name;
                // e.g. C:\a\sub\x.txt gives x.txt in C:\a\sub.
                this.openFileDialog.FileName = Path.GetFileName(initialPath);
                this.openFileDialog.InitialDirectory = Path.GetDirectoryName(initialPath);
            }

            if (this.openFileDialog.ShowDialog() != DialogResult.OK) { return; }
            // Cancelling the dialog leaves the box unchanged.
            target.Text = ConvertToRelativePath(this.openFileDialog.FileName, this.BaseFolder);
        }

        /// <summary>
        /// 相対パスから絶対パスを取得する
        /// </summary>
        /// <param name="path">相対パス</param>
        /// <param name="baseFolder">基準パス</param>
        /// <returns>絶対パス。取得できない場合は引数の値</returns>
        private static string ConvertToAbsolutePath(string path, string baseFolder)
        {
            try
            {
                var baseUri = baseFolder;
                // The trailing separator is required because Uri resolution replaces the last
                // segment of the base: base C:\a with sub\x.txt would resolve to C:\sub\x.txt,
                // while base C:\a\ gives C:\a\sub\x.txt.
                if (!baseUri.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    baseUri += Path.DirectorySeparatorChar;
                }
                return new Uri(new Uri(baseUri), path).LocalPath;
            }
            catch
            {
                // A null BaseFolder makes EndsWith throw, so the text is returned as typed.
                return path;
            }
        }

        /// <summary>
        /// 絶対パスパスから相対パスを取得する
        /// </summary>
        /// <param name="path">絶対パス</param>
        /// <param name="baseFolder">基準パス</param>
        /// <returns>相対パス。取得できない場合は引数の値</returns>
        private static string ConvertToRelativePath(string path, string baseFolder)
        {
            // A null BaseFolder or a path that Uri cannot parse falls through to the catch, and
            // the dialog's absolute path is kept.
            try
            {
                var baseUri = baseFolder;
                if (!baseUri.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    baseUri += Path.DirectorySeparatorChar;
                }

                // Uri escapes spaces and non-ASCII as %XX and uses '/', so decode and switch
                // separators; e.g. base C:\a\ and C:\a\my dir\x.txt give my dir\x.txt. A file
                // on another drive comes back as an absolute URI and keeps its absolute path.
                var uri = new Uri(baseUri).MakeRelativeUri(new Uri(path));
                return uri.IsAbsoluteUri ? path : Uri.UnescapeDataString(uri.ToString()).Replace('/', Path.DirectorySeparatorChar);
            }
            catch
            {
                return path;
            }
        }
    }
}
