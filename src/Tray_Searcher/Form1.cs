/*
 * Turns the tray icon's context menu into a web search launcher. The text in the keyword box is
 * URL-escaped, put into the query URL of the engine chosen in the engine box, and passed to
 * OpenPage to open in a browser. Three handlers run the same dispatch: clicking Search, and
 * pressing Return in either combo box. Each search first adds the keyword to the keyword box's
 * drop-down list, which keeps a history for the session. Exit removes the tray icon before closing
 * the form.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Tray_Searcher
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            // Builds the tray icon and its menu. The form itself starts minimized and hidden from
            // the taskbar, so the menu is the only way to use the program.
            InitializeComponent();
        }

        private void sb_Click(object sender, EventArgs e)
        {
            // The keyword is added to the history before the engine is checked, so it is recorded
            // even if no engine is selected. Nothing removes repeats or blank entries, so
            // searching "cats" twice adds two items.
            kwtb.Items.Add(kwtb.Text);
            // Compares the selected item against the exact strings listed in the engine box.
            // Renaming an engine there without changing it here, and in both KeyDown handlers,
            // makes that engine open nothing.
            if (sescb.SelectedItem == "Google")
            {
                // EscapeDataString keeps spaces, ampersands and similar characters from breaking
                // the query string. For example, "tray searcher" becomes "tray%20searcher".
                OpenPage("http://www.google.com/search?hl=en&q=" + Uri.EscapeDataString(kwtb.Text) + "&btnG=Google+Search&aq=f&oq=");
            }
            else if (sescb.SelectedItem == "CodePlex")
            {
                OpenPage("http://www.codeplex.com/site/search?projectSearchText=" + Uri.EscapeDataString(kwtb.Text));
            }
            else if (sescb.SelectedItem == "Yahoo!")
            {
                OpenPage("http://au.search.yahoo.com/search?p=" + Uri.EscapeDataString(kwtb.Text) + "&fr=yfp-t-501&ei=UTF-8");
            }
            else if (sescb.SelectedItem == "Dog Pile")
            {
                // Dog Pile and Web Crawler put the keyword in the URL path rather than the query
                // string. Escaping still applies, so "a/b" becomes "a%2Fb" and stays a single path
                // segment.
                OpenPage("http://www.dogpile.com/dogpile/ws/results/Web/" + Uri.EscapeDataString(kwtb.Text) + "/1/417/TopNavigation/Relevance/iq=true/zoom=off/_iceUrlFlag=7?_IceUrl=true");
            }
            else if (sescb.SelectedItem == "All The Web")
            {
                OpenPage("http://www.alltheweb.com/search?cat=web&cs=utf8&q=" + Uri.EscapeDataString(kwtb.Text) + "&rys=0&itag=crv&_sb_lang=pref");
            }
            else if (sescb.SelectedItem == "Live Search")
            {
                OpenPage("http://search.live.com/results.aspx?q=" + Uri.EscapeDataString(kwtb.Text) + "&form=QBLH");
            }
            else if (sescb.SelectedItem == "HotBot")
            {
                OpenPage("http://www.hotbot.com/?query="+Uri.EscapeDataString(kwtb.Text)+"&ps=&loc=searchbox&tab=web&mode=search&currProv=lygo");
            }
            else if (sescb.SelectedItem == "Web Crawler")
            {
                OpenPage("http://www.webcrawler.com/webcrawler/ws/results/Web/" + Uri.EscapeDataString(kwtb.Text) + "/1/417/TopNavigation/Relevance/iq=true/zoom=off/_iceUrlFlag=7?_IceUrl=true");
            }
            else
            {
                // When no engine is selected, nothing opens. The call only processes pending
                // window messages.
                Application.DoEvents();
            }
        }

        private void eb_Click(object sender, EventArgs e)
        {
            // Disposing the icon first takes it out of the notification area right away. Otherwise
            // it can stay visible until the mouse passes over it.
            notifyIcon1.Dispose();
            // Closing this form ends Application.Run in Program.Main, and with it the program.
            this.Close();
            this.Dispose();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Tray Searcher Copyright (c) 2009 - Sample Author.", "TraySearcher 2.0 - About.");
        }

        private void kwtb_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return starts a search. Every other key only processes pending messages, and
            // typing still works as normal.
            if (e.KeyCode == Keys.Return)
            {
                // Same steps as sb_Click. A change to an engine's URL has to be made here, in
                // sb_Click and in sescb_KeyDown.
                kwtb.Items.Add(kwtb.Text);
                if (sescb.SelectedItem == "Google")
                {
                    OpenPage("http://www.google.com/search?hl=en&q=" + Uri.EscapeDataString(kwtb.Text) + "&btnG=Google+Search&aq=f&oq=");
                }
                else if (sescb.SelectedItem == "CodePlex")
                {
                    OpenPage("http://www.codeplex.com/site/search?projectSearchText=" + Uri.EscapeDataString(kwtb.Text));
                }
                else if (sescb.SelectedItem == "Yahoo!")
                {
                    OpenPage("http://au.search.yahoo.com/search?p=" + Uri.EscapeDataString(kwtb.Text) + "&fr=yfp-t-501&ei=UTF-8");
                }
                else if (sescb.SelectedItem == "Dog Pile")
                {
                    OpenPage("http://www.dogpile.com/dogpile/ws/results/Web/" + Uri.EscapeDataString(kwtb.Text) + "/1/417/TopNavigation/Relevance/iq=true/zoom=off/_iceUrlFlag=7?_IceUrl=true");
                }
                else if (sescb.SelectedItem == "All The Web")
                {
                    OpenPage("http://www.alltheweb.com/search?cat=web&cs=utf8&q=" + Uri.EscapeDataString(kwtb.Text) + "&rys=0&itag=crv&_sb_lang=pref");
                }
                else if (sescb.SelectedItem == "Live Search")
                {
                    OpenPage("http://search.live.com/results.aspx?q=" + Uri.EscapeDataString(kwtb.Text) + "&form=QBLH");
                }
                else if (sescb.SelectedItem == "HotBot")
                {
                    OpenPage("http://www.hotbot.com/?query=" + Uri.EscapeDataString(kwtb.Text) + "&ps=&loc=searchbox&tab=web&mode=search&currProv=lygo");
                }
                else if (sescb.SelectedItem == "Web Crawler")
                {
                    OpenPage("http://www.webcrawler.com/webcrawler/ws/results/Web/" + Uri.EscapeDataString(kwtb.Text) + "/1/417/TopNavigation/Relevance/iq=true/zoom=off/_iceUrlFlag=7?_IceUrl=true");
                }
                else
                {
                    Application.DoEvents();
                }

            }
            else
            {
                Application.DoEvents();
            }
        }

        private void sescb_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Return while the engine box has focus searches using whatever is currently
            // in the keyword box.
            if (e.KeyCode == Keys.Return)
            {
                // Same steps as sb_Click and kwtb_KeyDown. Keep all three copies in step.
                kwtb.Items.Add(kwtb.Text);
                if (sescb.SelectedItem == "Google")
                {
                    OpenPage("http://www.google.com/search?hl=en&q=" + Uri.EscapeDataString(kwtb.Text) + "&btnG=Google+Search&aq=f&oq=");
                }
                else if (sescb.SelectedItem == "CodePlex")
                {
                    OpenPage("http://www.codeplex.com/site/search?projectSearchText=" + Uri.EscapeDataString(kwtb.Text));
                }
                else if (sescb.SelectedItem == "Yahoo!")
                {
                    OpenPage("http://au.search.yahoo.com/search?p=" + Uri.EscapeDataString(kwtb.Text) + "&fr=yfp-t-501&ei=UTF-8");
                }
                else if (sescb.SelectedItem == "Dog Pile")
                {
                    OpenPage("http://www.dogpile.com/dogpile/ws/results/Web/" + Uri.EscapeDataString(kwtb.Text) + "/1/417/TopNavigation/Relevance/iq=true/zoom=off/_iceUrlFlag=7?_IceUrl=true");
                }
                else if (sescb.SelectedItem == "All The Web")
                {
                    OpenPage("http://www.alltheweb.com/search?cat=web&cs=utf8&q=" + Uri.EscapeDataString(kwtb.Text) + "&rys=0&itag=crv&_sb_lang=pref");
                }
                else if (sescb.SelectedItem == "Live Search")
                {
                    OpenPage("http://search.live.com/results.aspx?q=" + Uri.EscapeDataString(kwtb.Text) + "&form=QBLH");
                }
                else if (sescb.SelectedItem == "HotBot")
                {
                    OpenPage("http://www.hotbot.com/?query=" + Uri.EscapeDataString(kwtb.Text) + "&ps=&loc=searchbox&tab=web&mode=search&currProv=lygo");
                }
                else if (sescb.SelectedItem == "Web Crawler")
                {
                    OpenPage("http://www.webcrawler.com/webcrawler/ws/results/Web/" + Uri.EscapeDataString(kwtb.Text) + "/1/417/TopNavigation/Relevance/iq=true/zoom=off/_iceUrlFlag=7?_IceUrl=true");
                }
                else
                {
                    Application.DoEvents();
                }

            }
            else
            {
                Application.DoEvents();
            }
        }

        private void kwtb_Enter(object sender, EventArgs e)
        {
            // Selecting all the text means the next keystroke replaces the previous keyword, such
            // as the default "Tray Searcher", instead of adding to it.
            kwtb.SelectAll();

        }

        private void kwtb_MouseEnter(object sender, EventArgs e)
        {
            // Hovering over the box selects its text too, so a new keyword can be typed without
            // clicking into the box first.
            kwtb.SelectAll();
        }

        private void OpenPage(string url)
        {
            // Unix platforms have no shell association for a bare URL, so the URL is passed as an
            // argument to xdg-open, which opens the desktop's default browser.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("xdg-open", url);
            }
            else
            {
                // Elsewhere, the URL itself is started as the process. This relies on the shell
                // opening it with the default handler for http links.
                Process.Start(url);
            }
        }
    }
}
