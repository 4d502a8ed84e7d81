/*
 * Checks the text-hashing and single-file-hashing windows end to end. Each test shows a real form,
 * fills its private text boxes through FormDriver, clicks its hash button and compares the result
 * box with known digests after Lines normalises line ends. The missing-file test arms
 * FormDriver.Answer before the click, so that the modal error box is closed from inside its own
 * message loop.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PowerHasher.Tests
{
    public class HashTextAndFileTests
    {
        /// <summary>
        /// The digests of "abc", as md5sum … sha512sum and openssl rmd160 give them.
        /// </summary>
        const String AbcDigests =
            "MD5: 900150983cd24fb0d6963f7d28e17f72\n" +
            "SHA1: a9993e364706816aba3e25717850c26c9cd0d89d\n" +
            "SHA256: ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad\n" +
            "SHA384: cb00753f45a35e8bb5a03d699ac65007272c32ab0eded1631a8b605a43ff5bed8086072ba1e7cc2358baeca134c825a7\n" +
            "SHA512: ddaf35a193617abacc417349ae20413112e6fa4e89a97ea20a9eeee64b55d39a2192992a274fc1a836ba3c23a3feebbd454d4423643ce80e2a9ac94fa54ca49f\n" +
            "RIPEMD160: 8eb208f7e05d987a9b044a8e98c6b087f15a0bfc\n";

        /// <summary>
        /// Turns CRLF into LF so that a result box using Windows line breaks still matches expected
        /// strings written with \n.
        /// </summary>
        static String Lines(String text)
        {
            return text.Replace("\r\n", "\n");
        }

        [Fact]
        public void HashTextGivesTheDigestsOfEveryAlgorithm()
        {
            using (frmText form = new frmText())
            {
                // PerformClick raises Click only on a button that can be selected, which needs the
                // form to be visible.
                form.Show();
                FormDriver.Get<TextBox>(form, "txtText").Text = "abc";
                FormDriver.Get<Button>(form, "bntGetHash").PerformClick();
                Assert.Equal(AbcDigests, Lines(FormDriver.Get<TextBox>(form, "txtResult").Text));
            }
        }

        [Fact]
        public void HashTextHashesUtf8BytesWithTheTickedAlgorithmsOnly()
        {
            using (frmText form = new frmText())
            {
                form.Show();
                HashSelector selector = FormDriver.Get<HashSelector>(form, "hashSelector");
                // With only MD5 left ticked, the expected result holds just the MD5 line.
                selector.SHA1 = selector.SHA256 = selector.SHA384 = selector.SHA512 = selector.RIPEMD160 = false;
                FormDriver.Get<TextBox>(form, "txtText").Text = "\u00e9";
                FormDriver.Get<Button>(form, "bntGetHash").PerformClick();
                // md5 of the UTF-8 bytes c3 a9; ASCII would have hashed "?".
                Assert.Equal("MD5: 66ddcd97cfdeabb2f6fb8a999b4bc76f\n", Lines(FormDriver.Get<TextBox>(form, "txtResult").Text));
            }
        }

        [Fact]
        public void HashSingleFileGivesTheDigestsOfTheFile()
        {
            // GetTempFileName creates an empty file, and WriteAllText writes "abc" as UTF-8
            // without a byte order mark, so the file holds exactly the three bytes.
            String path = Path.GetTempFileName();
            File.WriteAllText(path, "abc");
            using (frmFile form = new frmFile())
            {
                form.Show();
                FormDriver.Get<TextBox>(form, "txtFile").Text = path;
                FormDriver.Get<Button>(form, "bntGetHash").PerformClick();
                Assert.Equal(AbcDigests, Lines(FormDriver.Get<TextBox>(form, "txtResult").Text));
            }
            File.Delete(path);
        }

        [Fact]
        public void HashSingleFileShowsTheErrorOfAMissingFileAndNoDigests()
        {
            using (frmFile form = new frmFile())
            {
                form.Show();
                // A fresh GUID name in the temp folder points at a file that does not exist.
                FormDriver.Get<TextBox>(form, "txtFile").Text = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
                // Pre-filled so the final check proves that the box is cleared, not merely left
                // empty.
                FormDriver.Get<TextBox>(form, "txtResult").Text = "old";
                // Must come before the click, which does not return until the modal error box is
                // closed.
                var answered = FormDriver.Answer("OK");
                FormDriver.Get<Button>(form, "bntGetHash").PerformClick();
                Assert.Equal(new[] { "Error" }, answered);
                Assert.Equal("", FormDriver.Get<TextBox>(form, "txtResult").Text);
            }
        }
    }
}
