/*
 * Tests each job class by calling it directly. The two warning handlers run inside CloseBox, which
 * polls on a Windows Forms timer for an open form, reads its non-public msgbox_text field by
 * reflection and closes it. The loading timeout is checked on both sides of its limit, the address
 * lists through a JSON round trip, and MigrationLevel by showing and closing it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Threading;
using System.Windows.Forms;
using Aspose.Words.Loading;
using Xunit;

namespace RenbeRix
{
    /// <summary>
    /// One test a job, calling the classes as Aspose or a caller would.
    /// </summary>
    public class JobTests
    {
        // Runs show, closes the message box it opens and returns the box's text.
        private static string CloseBox(Action show)
        {
            // If no form opens during show, text stays null and the assertion compares against
            // null.
            string text = null;
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                if (Application.OpenForms.Count > 0)
                {
                    timer.Stop();
                    // Takes the first open form, so the box must be the only form open when the
                    // timer ticks.
                    var box = Application.OpenForms[0];
                    text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    box.Close();
                }
            };
            timer.Start();
            show();
            return text;
        }

        [Fact]
        public void WordWarningShowsDescription()
        {
            Assert.Equal("Font substituted", CloseBox(() => new HandleLogWarning().Warning(new Aspose.Words.WarningInfo("Font substituted"))));
        }

        [Fact]
        public void PdfWarningShowsMessageAndIgnores()
        {
            // Starts from a value other than Ignore (which is 0), so the later assertion proves
            // the handler returned Ignore.
            var action = (Aspose.Pdf.ReturnAction)1;
            Assert.Equal("Table truncated", CloseBox(() => action = new HandleLogWarning1().Warning(new Aspose.Pdf.WarningInfo("Table truncated"))));
            Assert.Equal(Aspose.Pdf.ReturnAction.Ignore, action);
        }

        [Fact]
        public void LoadingTimesOutOnlyPastItsLimit()
        {
            // An hour-long limit must not throw straight after construction.
            new TimeoutLoadingCallback(3600).Notify(new DocumentLoadingArgs());
            var late = new TimeoutLoadingCallback(0);
            // A zero limit plus a 50 ms sleep guarantees the limit has passed.
            Thread.Sleep(50);
            Assert.Equal("Loading Timed Out.", Assert.Throws<OperationCanceledException>(() => late.Notify(new DocumentLoadingArgs())).Message);
        }

        [Fact]
        public void AddressListsSurviveJson()
        {
            var lists = new SerializableExtractEmailsForOutlook { EATo = new List<string> { "a@example.com", "b@example.com" } };
            var back = JsonSerializer.Deserialize<SerializableExtractEmailsForOutlook>(JsonSerializer.Serialize(lists));
            Assert.Equal(lists.EATo, back.EATo);
            // EACC was never set, so it must come back null.
            Assert.Null(back.EACC);
        }

        [Fact]
        public void MigrationLevelOpens()
        {
            var form = new MigrationLevel();
            form.Show();
            Assert.True(form.Visible);
            form.Close();
        }
    }
}
