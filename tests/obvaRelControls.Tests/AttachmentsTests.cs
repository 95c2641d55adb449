/*
 * Runs UserControlAttachmentsListView inside a shown form. The tests bind a list of Attachment
 * items through a FileView mapping, drop a folder onto the inner list, save the selected file, and
 * delete every shown tile when only part of a longer list is displayed. Ui.Raise calls the list's
 * event methods by name, so no real drag or key press is needed. A third test checks that
 * SplashScreenWait.RunWithSplashScreen runs its job away from the calling thread and sends the
 * completion or the job's exception back to it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace obvaRel.Controls.Tests
{
    /// <summary>
    /// Item type the control is bound to in these tests; only Name and Data are read.
    /// </summary>
    public class Attachment
    {
        public string Name;
        public byte[] Data;
    }

    public class AttachmentsTests
    {
        /// <summary>
        /// Maps an Attachment to the FileView the control shows. Save writes the attachment's bytes
        /// to whatever path the control passes in.
        /// </summary>
        static FileView ToFileView(Attachment a)
        {
            return new FileView { Name = a.Name, Data = a.Data, Save = path => File.WriteAllBytes(path, a.Data) };
        }

        [Fact]
        public void ListsDroppedFilesAndSavesTheSelectedOne()
        {
            // A new folder under the temp directory holding exactly one file, so the drop below
            // adds exactly one attachment.
            var dir = Path.Combine(Path.GetTempPath(), "att_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var dropped = Path.Combine(dir, "zprava.txt");
            File.WriteAllText(dropped, "obsah přílohy");
            var attachments = new List<Attachment> { new Attachment { Name = "lab.pdf", Data = new byte[] { 1, 2 } } };
            using (var form = new Form())
            {
                var view = new UserControlAttachmentsListView<Attachment>();
                form.Controls.Add(view);
                form.Show();
                // The third argument turns a dropped file path into an Attachment, reading the
                // file's bytes when the drop happens.
                view.BindAttachments(attachments, ToFileView, path => new Attachment { Name = Path.GetFileName(path), Data = File.ReadAllBytes(path) });
                Assert.Equal(new[] { "lab.pdf" }, view.InnerListView.Items.Cast<ListViewItem>().Select(i => i.Text));

                // Dropping a folder adds the files in it.
                var data = new DataObject(DataFormats.FileDrop, new[] { dir });
                // The drop carries the folder path rather than the file. The control adds the
                // folder's file, zprava.txt, after lab.pdf, so the bound list grows from 1 to 2.
                Ui.Raise(view.InnerListView, "OnDragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
                Assert.Equal(2, attachments.Count);
                Assert.Equal(new[] { "lab.pdf", "zprava.txt" }, view.InnerListView.Items.Cast<ListViewItem>().Select(i => i.Text));

                view.InnerListView.Items[1].Selected = true;
                Assert.Equal("zprava.txt", view.SelectedFileView.Name);
                // SaveSelected returns the path written through the FileView's Save. The finally
                // block removes that file and the folder even if the content check fails.
                var saved = view.SaveSelected(false);
                try
                {
                    Assert.Equal("obsah přílohy", File.ReadAllText(saved));
                }
                finally
                {
                    File.Delete(saved);
                    Directory.Delete(dir, true);
                }
            }
        }

        [Fact]
        public void DeletingAllShownTilesKeepsTheAttachmentsBeyondTheDisplayLimit()
        {
            // Thirty attachments named 1.txt to 30.txt, each holding a single byte.
            var attachments = Enumerable.Range(1, 30).Select(i => new Attachment { Name = i + ".txt", Data = new byte[] { (byte)i } }).ToList();
            using (var form = new Form())
            {
                var view = new UserControlAttachmentsListView<Attachment> { AllowUserToDeleteAttachments = true };
                form.Controls.Add(view);
                form.Show();
                view.BindAttachments(attachments, ToFileView);
                // Only 24 tiles are shown for the 30 bound attachments.
                Assert.Equal(24, view.InnerListView.Items.Count);
                foreach (ListViewItem item in view.InnerListView.Items) item.Selected = true;
                // With all 24 shown tiles selected, Delete removes 1.txt to 24.txt from the bound
                // list. The six items beyond the display limit, 25.txt to 30.txt, remain.
                Ui.Raise(view.InnerListView, "OnKeyDown", new KeyEventArgs(Keys.Delete));
                Assert.Equal(new[] { "25.txt", "26.txt", "27.txt", "28.txt", "29.txt", "30.txt" }, attachments.Select(a => a.Name));
            }
        }

        [Fact]
        public void SplashScreenRunsWorkAwayFromTheUiThreadThenCompletes()
        {
            // Installing a WindowsFormsSynchronizationContext makes this test thread the one the
            // completion is posted back to.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            int uiThread = Thread.CurrentThread.ManagedThreadId, workThread = 0, completeThread = 0;
            SplashScreenWait.RunWithSplashScreen(() => { Thread.Sleep(200); workThread = Thread.CurrentThread.ManagedThreadId; },
                e => completeThread = Thread.CurrentThread.ManagedThreadId);
            // The completion is posted rather than called directly, so the test waits until
            // completeThread is set before comparing thread ids.
            Ui.Pump(() => completeThread != 0);
            Assert.NotEqual(uiThread, workThread);
            Assert.Equal(uiThread, completeThread);

            // The screen was closed, so a failing job can open the next one; its error goes to the
            // handler instead of onComplete.
            Exception error = null;
            // If onComplete is called, the test fails; only the third callback should receive the
            // exception.
            SplashScreenWait.RunWithSplashScreen(() => { throw new InvalidOperationException("selhalo"); }, e => Assert.True(false), ex => error = ex);
            Ui.Pump(() => error != null);
            Assert.Equal("selhalo", error.Message);
        }
    }
}
