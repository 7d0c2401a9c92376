// Picture uploads (cover, editor, body picture as cover), the picture library and its pager.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TianFeng.HtmlEditor;
using WeChatServer;
using Xunit;

namespace MP.Tests
{
    [Collection("UI")]
    public class PictureTests
    {
        /// <summary>
        /// Counts MakePicture calls across the whole run, giving each file its own name and colour.
        /// For example, made = 3 gives the colour (120, 14, 30), since 270 % 256 = 14.
        /// </summary>
        static int made;

        /// <summary>A small picture of its own colour, outside the working directory.</summary>
        static string MakePicture()
        {
            // Each picture gets a new folder of its own, so a file dialog opened on it shows only
            // that folder's contents.
            string dir = Path.Combine(Path.GetTempPath(), "mp-pics-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, "pic" + ++made + ".png");
            using (var bmp = new Bitmap(8, 8))
            {
                using (var g = Graphics.FromImage(bmp))
                    g.Clear(Color.FromArgb(made * 40 % 256, made * 90 % 256, made * 10 % 256));
                bmp.Save(path, ImageFormat.Png);
            }
            return path;
        }

        /// <summary>
        /// Walks the owner's type and then each base type for a non-public instance field of that
        /// name. It returns null for a null owner or a missing field, so nested calls simply yield
        /// null if any link is absent.
        /// </summary>
        static object Private(object owner, string name)
        {
            for (Type t = owner?.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null)
                    return field.GetValue(owner);
            }
            return null;
        }

        /// <summary>Types path into the file dialog and presses Open; other dialogs get the default answer.</summary>
        static Func<Form, DialogResult?> Choose(string path) => form =>
        {
            // Only a form whose "owner" field holds a FileDialog is answered here. For any other
            // form, null leaves Ui.Run to give its default answer.
            var dialog = Private(form, "owner") as FileDialog;
            if (dialog == null)
                return null;
            // Mono draws the thumbnails of the folder's pictures on a thread that Invokes while it
            // holds a lock that closing the dialog takes too: hold that lock, or the close can hang.
            object gate = Private(Private(Private(dialog, "mwfFileView"), "thumbCreator"), "lockobject") ?? new object();
            // Messages are pumped between tries, so that the thumbnail thread's pending Invoke can
            // finish and give up the lock.
            while (!Monitor.TryEnter(gate))
                Application.DoEvents();
            try
            {
                ((ComboBox)Private(dialog, "fileNameComboBox")).Text = path;
                ((Button)Private(dialog, "openSaveButton")).PerformClick();
            }
            finally
            {
                Monitor.Exit(gate);
            }
            return DialogResult.OK;
        };

        /// <summary>Pumps the UI thread until done holds (the forms' threads Invoke back).</summary>
        static void Pump(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                // Caps the wait at 15 seconds so that a handler that never finishes fails the test
                // instead of hanging it.
                Assert.True(watch.ElapsedMilliseconds < 15000, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Runs body with the platform out of reach, as when it is offline.</summary>
        static void Offline(Action body)
        {
            string server = Environment.GetEnvironmentVariable("MP_SERVER");
            // Nothing listens on port 1 of the loopback address, so every request fails. The old
            // value is restored even if the body throws, and a null value clears the variable
            // again.
            Environment.SetEnvironmentVariable("MP_SERVER", "http://127.0.0.1:1");
            try { body(); }
            finally { Environment.SetEnvironmentVariable("MP_SERVER", server); }
        }

        /// <summary>
        /// The picture with the highest Id on the server, read fresh on each use.
        /// </summary>
        static Picture Newest => Platform.Server.Pictures.OrderByDescending(p => p.Id).First();

        static EditForm OpenEditor(string body)
        {
            var form = new EditForm { Title = "", Content = body };
            form.Show();
            return form;
        }

        [Fact]
        public void CoverButtonUploadsTheChosenPictureIntoTheCoverBox()
        {
            Platform.Login();
            string path = MakePicture();
            Ui.Run(() =>
            {
                var form = OpenEditor("");
                Ui.Call(form, "btnUploadCover_Click", null, null);
                // The upload finishes off the UI thread, so messages are pumped until the id box
                // is filled.
                Pump(() => Ui.Field<TextEdit>(form, "txtPicId").Text != "");

                Assert.Equal(Newest.Id.ToString(), Ui.Field<TextEdit>(form, "txtPicId").Text);
                Assert.False(Ui.Field<CheckEdit>(form, "chkUseRemotePic").Checked);

                Offline(() =>
                {
                    Ui.Call(form, "btnUploadCover_Click", null, null);
                    // The success message is already Messages[0], so the offline failure shows up
                    // as a second message.
                    Pump(() => Ui.Messages.Count > 1);
                });
                // After the failed upload the id box still holds the id from the first upload.
                Assert.Equal(Newest.Id.ToString(), Ui.Field<TextEdit>(form, "txtPicId").Text);
                form.Dispose();
            }, Choose(path));
            Assert.Equal("封面图上传成功！", Ui.Messages[0]);
            Assert.StartsWith("微信服务器繁忙，请稍后再试，错误提示：", Ui.Messages[1]);
            // The server must have stored the exact file bytes under the file's own name.
            Assert.Equal(File.ReadAllBytes(path), Newest.Bytes);
            Assert.Equal(Path.GetFileName(path), Newest.Name);
        }

        [Fact]
        public void InsertImageButtonPutsTheUploadedPicturesAddressAtTheCaret()
        {
            Platform.Login();
            string path = MakePicture();
            Ui.Run(() =>
            {
                var form = OpenEditor("<p>ab</p>");
                var box = Ui.Field<HtmlEditor>(form, "htmlEdit").Controls.OfType<TextBox>().Single();
                // In "<p>ab</p>", offset 4 falls between "a" and "b", because "<p>a" is four
                // characters long.
                box.Select(4, 0);
                Ui.Field<HtmlEditor>(form, "htmlEdit").tsbInsertImage.PerformClick();
                Pump(() => box.Text.Contains("<img"));

                string url = Platform.Server.BaseUrl + "/mmbiz/" + Newest.Id;
                Assert.Equal("<p>a<img src=\"" + url + "\" />b</p>", box.Text);
                // Downloading the inserted address must give back the original file's bytes.
                Assert.Equal(File.ReadAllBytes(path), new System.Net.WebClient().DownloadData(url));

                Offline(() =>
                {
                    Ui.Field<HtmlEditor>(form, "htmlEdit").tsbInsertImage.PerformClick();
                    Pump(() => Ui.Messages.Count > 0);
                });
                Assert.StartsWith("微信服务器繁忙，请稍后再试，错误提示：", Ui.Messages.Single());
                Assert.Equal("<p>a<img src=\"" + url + "\" />b</p>", box.Text);
                // After the failure the progress label must be hidden again and the text must be
                // unchanged.
                Assert.False(Ui.Field<LabelControl>(form, "lblProgress").Visible);
                form.Dispose();
            }, Choose(path));
        }

        [Fact]
        public void PresetFormInsertsAnUploadedPictureAndOpensTheLibrary()
        {
            Platform.Login();
            string path = MakePicture();
            Form library = null;
            Ui.Run(() =>
            {
                var form = new PresetForm();
                form.Show();
                var editor = Ui.Field<HtmlEditor>(form, "HtmlEditor1");
                editor.tsbInsertImage.PerformClick();
                Pump(() => editor.BodyHtml != "");
                // In this form the editor's BodyHtml becomes the bare picture address rather than
                // an img tag.
                Assert.Equal(Platform.Server.BaseUrl + "/mmbiz/" + Newest.Id, editor.BodyHtml);
                Offline(() =>
                {
                    editor.tsbInsertImage.PerformClick();
                    Pump(() => Ui.Messages.Count > 0);
                });
                Assert.Equal(Platform.Server.BaseUrl + "/mmbiz/" + Newest.Id, editor.BodyHtml);
                Assert.False(Ui.Field<LabelControl>(form, "label1").Visible);

                Ui.Call(form, "simpleButton2_Click", null, null);
                Assert.IsType<PicuresForm>(library);
                Pump(() => Ui.Field<PanelControl>(library, "PanelBtn").Controls.Count > 0);
                library.Dispose();
                form.Dispose();
            }, form =>
            {
                // The file dialog is answered through Choose. The picture library is kept for the
                // checks and cancelled.
                if (!(form is PicuresForm))
                    return Choose(path)(form);
                library = form;
                return DialogResult.Cancel;
            });
            Assert.Equal(File.ReadAllBytes(path), Newest.Bytes);
            Assert.StartsWith("微信服务器繁忙，请稍后再试，错误提示：", Ui.Messages.Single());
        }

        [Fact]
        public void SavingWithTheBodyPictureAsCoverUploadsTheChosenOne()
        {
            Platform.Login();
            string[] urls = Enumerable.Range(0, 2).Select(i =>
                WeChatPublicClient.GetPicUrlById(WeChatPublicClient.UploadPic("", 1, true, MakePicture()))).ToArray();
            byte[] second = Newest.Bytes;
            // The second address carries a query suffix, yet choosing it as cover must still give
            // that picture's bytes.
            string body = "<p><img src=\"" + urls[0] + "\" /></p><p><img src=\"" + urls[1] + "?wx_fmt=png\" /></p>";
            Ui.Run(() =>
            {
                var form = OpenEditor(body);
                Ui.Field<TextEdit>(form, "txtTitle").Text = "两张图";
                // Index 3 is past the two body pictures, and saving then raises the busy message.
                Ui.Field<TextEdit>(form, "txtPicIndex").Text = "3";
                Ui.Call(form, "SaveContent");
                Assert.StartsWith("微信服务器繁忙，请稍后再试，错误提示：", Ui.Messages.Single());

                // Index 2 picks the second body picture, counted from 1.
                Ui.Field<TextEdit>(form, "txtPicIndex").Text = "2";
                Ui.Call(form, "btnUpload_Click", null, null);
                // The wait ends on either success or a new message. The Single check afterwards
                // shows it ended on success.
                Pump(() => form.DialogResult == DialogResult.OK || Ui.Messages.Count > 1);
                form.Dispose();
            });
            Assert.Single(Ui.Messages);
            Assert.Equal(second, Newest.Bytes);
            // The saved entry is found in the client's XML file by the title in its url element,
            // and its thumb must be the newest picture's id.
            var thumb = System.Xml.Linq.XDocument.Load(WeChatPublicClient.xmlPath).Descendants("materialvideo")
                .Single(e => (string)e.Element("url") == "两张图").Element("thumb");
            Assert.Equal(Newest.Id.ToString(), thumb.Value);
        }

        [Fact]
        public void PictureLibraryPagesThroughTheStandInsPictures()
        {
            Platform.Login();
            // At least 11 pictures are needed, so the list spans three pages of five.
            while (Platform.Server.Pictures.Count < 11)
                WeChatPublicClient.UploadPic("", 1, true, MakePicture());
            var ids = Platform.Server.Pictures.OrderByDescending(p => p.Id).Select(p => p.Id.ToString()).ToList();
            int total;
            var page = WeChatPublicClient.GetPicList(2, out total);
            // Ids are ordered newest first. Page 2 gives positions 5 to 9, and page 0 gives the
            // same first five as page 1 would.
            Assert.Equal(ids.Skip(5).Take(5), page.Select(p => p.Key));
            Assert.Equal(Platform.Server.BaseUrl + "/mmbiz/" + ids[5], page[0].Value);
            Assert.Equal(Platform.Server.BaseUrl + "/mmbiz/" + ids[3], WeChatPublicClient.GetPicUrlById(ids[3]));
            Assert.Equal(ids.Count, total);
            Assert.Equal(ids.Take(5), WeChatPublicClient.GetPicList(0, out total).Select(p => p.Key));

            // The browser shows nothing under Mono (its DocumentText stays empty): the pager tells the page.
            Ui.Run(() =>
            {
                var form = new PicuresForm();
                form.Show();
                var panel = Ui.Field<PanelControl>(form, "PanelBtn");
                Func<string, SimpleButton> button = text => panel.Controls.OfType<SimpleButton>().SingleOrDefault(b => b.Text == text);
                Pump(() => panel.Controls.Count > 0);
                // The current page's button is disabled, and it must have been created on the UI
                // thread.
                Assert.False(button("1").Enabled);
                Assert.False(button("1").InvokeRequired); // made on the UI thread

                button("2").PerformClick();
                Pump(() => !button("2").Enabled);
                Assert.True(button("1").Enabled);

                // Rounds up to pages of five. For example, 11 pictures give (11 + 4) / 5 = 3
                // pages.
                int pages = (ids.Count + 4) / 5;
                // The caption button, which shows the page count, jumps to the last page and
                // disables its number.
                button("图文信息（共" + pages + "页）").PerformClick();
                Pump(() => !button(pages.ToString()).Enabled);
                form.Close();
            });
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void PagerShowsThePagesAroundTheCurrentOneThatFit()
        {
            // A width of 327 limits how many buttons fit; the last button must end inside it.
            using (var panel = new PanelControl { Width = 327 })
            {
                object clicked = null;
                // 100 items at 5 per page make 20 pages. Around page 7 the pager shows 5 to 9,
                // with 7 disabled and the caption first.
                MP.Common.Utils.Pager(5, 7, 100, panel, (s, e) => clicked = s, null, null);
                var buttons = panel.Controls.OfType<SimpleButton>().ToList();
                Assert.Equal(new[] { "图文信息（共20页）", "5", "6", "7", "8", "9" }, buttons.Select(b => b.Text));
                Assert.Equal(new[] { true, true, true, false, true, true }, buttons.Select(b => b.Enabled));
                Assert.True(buttons.Last().Right <= panel.Width);
                buttons[4].PerformClick();
                Assert.Same(buttons[4], clicked);

                // On the last page the window of buttons shifts back to 16–20 rather than running
                // past the end.
                MP.Common.Utils.Pager(5, 20, 100, panel, null, null, null);
                Assert.Equal(new[] { "16", "17", "18", "19", "20" }, panel.Controls.OfType<SimpleButton>().Skip(1).Select(b => b.Text));
            }
        }
    }
}
