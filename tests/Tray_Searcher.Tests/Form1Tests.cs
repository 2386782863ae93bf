/*
 * Runs NUnit tests on a Form1 by reading its private ToolStrip fields through reflection and
 * calling their protected event handlers directly. Each test gets a new form and a new temp file
 * path, exported in TRAY_SEARCHER_PAGES, that the stub opener writes pages to. OpenedPages polls
 * that file because the opener runs in another process. TearDown disposes the form and deletes the
 * file.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace Tray_Searcher.Tests
{
    [TestFixture]
    public class Form1Tests
    {
        private Form1 form;
        private string pages;

        [SetUp]
        public void SetUp()
        {
            // stubs/xdg-open, first on PATH, writes each page it is asked to open to this file.
            pages = Path.Combine(Path.GetTempPath(), "tray-searcher-pages-" + Guid.NewGuid());
            // Set before any search runs, so the opener process, which inherits this environment,
            // writes to this test's own file.
            Environment.SetEnvironmentVariable("TRAY_SEARCHER_PAGES", pages);
            form = new Form1();
        }

        [TearDown]
        public void TearDown()
        {
            form.Dispose();
            // File.Delete does not throw for a missing file, so tests that open no page still tear
            // down cleanly.
            File.Delete(pages);
        }

        private T Item<T>(string name)
        {
            // GetField returns null for an unknown name, so a renamed field fails here with a
            // NullReferenceException rather than at compile time.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Raise(ToolStripItem item, string method, EventArgs e)
        {
            // Matching on the exact argument type picks the handler overload; anything the handler
            // throws arrives wrapped in TargetInvocationException.
            item.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null)
                .Invoke(item, new object[] { e });
        }

        // The opener runs as a process of its own: wait for it to record the pages expected.
        private string[] OpenedPages(int expected)
        {
            // At most 60 waits of 50 ms, about 3 seconds, ending early once the expected count of
            // lines exists. A test expecting no page passes 1, so it waits the full time for a
            // late write.
            for (int i = 0; i < 60 && (!File.Exists(pages) || File.ReadAllLines(pages).Length < expected); i++)
            {
                Thread.Sleep(50);
            }
            return File.Exists(pages) ? File.ReadAllLines(pages) : new string[0];
        }

        [Test]
        public void SearchOpensTheChosenEnginesPageAndKeepsTheKeywords()
        {
            Item<ToolStripComboBox>("sescb").SelectedItem = "Google";
            Item<ToolStripComboBox>("kwtb").Text = "tray & icon";
            Item<ToolStripMenuItem>("sb").PerformClick();

            // The keywords appear URL-escaped, space as %20 and ampersand as %26.
            Assert.AreEqual(new[] { "http://www.google.com/search?hl=en&q=tray%20%26%20icon&btnG=Google+Search&aq=f&oq=" }, OpenedPages(1));
            Assert.Contains("tray & icon", Item<ToolStripComboBox>("kwtb").Items);
        }

        [Test]
        public void SearchWithNoEngineOpensNothing()
        {
            Item<ToolStripComboBox>("kwtb").Text = "mono forms";
            Item<ToolStripMenuItem>("sb").PerformClick();

            Assert.IsEmpty(OpenedPages(1));
        }

        [TestCase("kwtb")]
        [TestCase("sescb")]
        public void ReturnSearchesAndOtherKeysDoNot(string box)
        {
            Item<ToolStripComboBox>("sescb").SelectedItem = "Dog Pile";
            Item<ToolStripComboBox>("kwtb").Text = "mono forms";
            Raise(Item<ToolStripComboBox>(box), "OnKeyDown", new KeyEventArgs(Keys.A));
            Raise(Item<ToolStripComboBox>(box), "OnKeyDown", new KeyEventArgs(Keys.Return));

            // Waiting for two lines but expecting one gives a page wrongly opened by the A key
            // time to show up.
            Assert.AreEqual(new[] { "http://www.dogpile.com/dogpile/ws/results/Web/mono%20forms/1/417/TopNavigation/Relevance/iq=true/zoom=off/_iceUrlFlag=7?_IceUrl=true" }, OpenedPages(2));
            Assert.Contains("mono forms", Item<ToolStripComboBox>("kwtb").Items);
        }

        [Test]
        public void KeywordBoxSelectsAllItsTextWhenThePointerEnters()
        {
            ToolStripComboBox kwtb = Item<ToolStripComboBox>("kwtb");
            kwtb.Text = "mono forms";
            kwtb.SelectionStart = 3;
            Raise(kwtb, "OnMouseEnter", EventArgs.Empty);

            Assert.AreEqual(0, kwtb.SelectionStart);
            Assert.AreEqual("mono forms".Length, kwtb.SelectionLength);
        }

        [Test]
        public void AboutShowsTheAboutBox()
        {
            string caption = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            // Tick runs on the UI message loop, so it can close a form shown during PerformClick;
            // it keeps the caption of the first open form that is not the test form.
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open != form)
                    {
                        caption = open.Text;
                        open.Close();
                        return;
                    }
                }
            };
            timer.Start();
            Item<ToolStripMenuItem>("aboutToolStripMenuItem").PerformClick();
            timer.Dispose();

            Assert.AreEqual("TraySearcher 2.0 - About.", caption);
        }

        [Test]
        public void ExitDisposesTheForm()
        {
            Item<ToolStripMenuItem>("eb").PerformClick();

            Assert.IsTrue(form.IsDisposed);
        }
    }
}
