/*
 * Tests for Form1 that drive it only through its named controls and read back its results: the
 * "Ваш код" label, the three word lists, and the НЛП.txt file beside the executable. Each test
 * opens a shown form, sets the textBox1 text, clicks buttons and checks list contents.
 * ClickAndCloseBox uses a UI timer to dismiss the message boxes that Save and Load open, so those
 * clicks can return. Parallel runs are switched off because the tests share that one file, the
 * process working directory and Application.OpenForms.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ТестТекст
{
    // Drives Form1 through its own controls, as a user does.
    public class Form1Tests
    {
        /// <summary>
        /// The two phrases differ in one word; the first yields code 399, and the second is stored
        /// under its own code in the tests below.
        /// </summary>
        const string Phrase399 = "Хороший человек любит Отечество Беларусь Природу Религию Добро Солнце Огонь Холод Свет и Товарищей";
        const string Phrase400 = "Хороший человек любит Отечество Беларусь Природу Религию Добро Солнце Огонь Правду Свет и Товарищей";

        static Form1 Open()
        {
            var form = new Form1();
            // Showing the form creates its controls and puts it in Application.OpenForms, which
            // ClickAndCloseBox relies on to tell it apart from a message box.
            form.Show();
            return form;
        }

        static void Type(Form1 form, string text)
        {
            form.Controls["textBox1"].Text = text;
        }

        static void Click(Form1 form, string button)
        {
            ((Button)form.Controls[button]).PerformClick();
        }

        static string[] Words(Form1 form, string list)
        {
            // Cast throws if any list item is not a string.
            return ((ListBox)form.Controls[list]).Items.Cast<string>().ToArray();
        }

        // Clicks the button and closes the message box that it opens; tells whether one was open.
        static bool ClickAndCloseBox(Form1 form, string button)
        {
            bool closed = false;
            // A Windows Forms timer ticks on the UI thread, so it still fires while PerformClick
            // is blocked inside a modal box's message loop.
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                // Every open form except the test form is treated as a message box; ToList copies
                // the set before closing changes it.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                {
                    box.Close();
                    closed = true;
                }
            };
            closer.Start();
            try
            {
                Click(form, button);
            }
            finally
            {
                // Disposing in finally stops the timer even when the click throws, so it cannot
                // close forms in a later test.
                closer.Dispose();
            }
            return closed;
        }

        static string SavedFile()
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "НЛП.txt");
        }

        [Fact]
        public void TypingShowsCodeAndWordsOfTheCodeAndItsNeighbours()
        {
            using (var form = Open())
            {
                Type(form, "Игра");
                Assert.Equal("Ваш код: 15", form.Controls["YourCode"].Text);
                Assert.Equal(new[] { "Игра" }, Words(form, "Word1"));
                Assert.Equal(new[] { "Мир", "Дача", "Мгла", "Люди" }, Words(form, "Word2"));
                Assert.Equal(new[] { "Путь", "Вода", "Лёд" }, Words(form, "Word3"));

                // Empty text gives code 0 and clears all three lists.
                Type(form, "");
                Assert.Equal("Ваш код: 0", form.Controls["YourCode"].Text);
                Assert.Empty(Words(form, "Word1"));
                Assert.Empty(Words(form, "Word2"));
                Assert.Empty(Words(form, "Word3"));

                Type(form, Phrase399);
                Assert.Equal("Ваш код: 399", form.Controls["YourCode"].Text);
                // For code 399 the third list is empty.
                Assert.Empty(Words(form, "Word3"));
            }
        }

        [Fact]
        public void AddedWordJoinsTheWordsOfItsCode()
        {
            using (var form = Open())
            {
                Type(form, "Кот");
                Click(form, "button1");
                // Clearing the box first makes the retyped text a change, so the lists are rebuilt
                // with the added word.
                Type(form, "");
                Type(form, "Кот");
                Assert.Equal(new[] { "Свет", "Кот" }, Words(form, "Word1"));

                Type(form, Phrase400);
                Click(form, "button1");
                Type(form, "");
                Type(form, Phrase400);
                // A long phrase is stored as one word with its spaces removed.
                Assert.Equal(new[] { Phrase400.Replace(" ", "") }, Words(form, "Word1"));

                string pasted = string.Concat(Enumerable.Repeat("Lorem ipsum ", 40));
                Type(form, pasted);
                Click(form, "button1");
                Type(form, "");
                Type(form, pasted);
                Assert.Equal(new[] { pasted.Replace(" ", "") }, Words(form, "Word1"));
            }
        }

        [Fact]
        public void SaveWritesEveryCodeOnItsLineBesideTheExe()
        {
            using (var form = Open())
            {
                // Deleting the file first means the assertions check a fresh write.
                File.Delete(SavedFile());
                Type(form, "Кот");
                Click(form, "button1");
                Assert.True(ClickAndCloseBox(form, "Save"));

                string[] lines = File.ReadAllLines(SavedFile());
                Assert.Equal(400, lines.Length);
                // Words of one code share a line, joined by ", ", with the added word after the
                // existing one.
                Assert.Equal("Свет, Кот", lines[12]);
            }
        }

        [Fact]
        public void LoadReadsTheListsBackFromBesideTheExe()
        {
            string folder = Environment.CurrentDirectory;
            string longWord = string.Concat(Enumerable.Repeat("Правда", 80));
            using (var form = Open())
            {
                File.Delete(SavedFile());
                // With no file, Load still opens a message box.
                Assert.True(ClickAndCloseBox(form, "Load"));

                File.WriteAllLines(SavedFile(), Enumerable.Repeat("", 14).Concat(new[] { "Зима", "Лето, Осень", "Весна" })
                    .Concat(Enumerable.Repeat("", 383)).Concat(new[] { longWord }));
                try
                {
                    // Moving the working directory checks that Load reads from the executable's
                    // folder, not the current one.
                    Environment.CurrentDirectory = Path.GetTempPath();
                    Click(form, "Load");
                }
                finally
                {
                    Environment.CurrentDirectory = folder;
                }
                Type(form, "Игра");
                Assert.Equal(new[] { "Лето", "Осень" }, Words(form, "Word1"));
                Assert.Equal(new[] { "Зима" }, Words(form, "Word2"));
                Assert.Equal(new[] { "Весна" }, Words(form, "Word3"));

                Type(form, Phrase400);
                Assert.Equal(new[] { longWord }, Words(form, "Word1"));
            }
        }
    }
}
