/*
 * Checks that each of the main window's four buttons opens its tool window, keeps one instance per
 * tool and forgets it once it is closed. Each row pairs a button field, the private field holding
 * that tool's window and the expected caption.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace PowerHasher.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void EachButtonOpensItsWindowOnce()
        {
            using (frmMain main = new frmMain())
            {
                main.Show();
                foreach (String[] tool in new String[][] {
                    new String[] { "bntText", "text", "Hash Text" },
                    new String[] { "bntFile", "file", "Hash Single File" },
                    new String[] { "bntFileList", "list", "Get Hash from file list" },
                    new String[] { "bntCheck", "check", "Check Files" } })
                {
                    Button button = FormDriver.Get<Button>(main, tool[0]);
                    button.PerformClick();
                    Form opened = FormDriver.Get<Form>(main, tool[1]);
                    Assert.True(opened.Visible);
                    Assert.Equal(tool[2], opened.Text);
                    // A second click must reuse the open window, not create another.
                    button.PerformClick();
                    Assert.Same(opened, FormDriver.Get<Form>(main, tool[1]));

                    // Closing the window lets the next click open a new one.
                    opened.Close();
                    // Pumps pending messages so the close is processed before the field is read.
                    Application.DoEvents();
                    Assert.Null(FormDriver.Get<Form>(main, tool[1]));
                }
            }
        }
    }
}
