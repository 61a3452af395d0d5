/*
 * Maps typed text to a numeric code and shows the words stored under that code and under its two
 * neighbouring codes. Close is a table indexed by code whose entries are comma-separated word
 * lists. The constructor seeds it, the add button extends it, and it is written to or read from
 * НЛП.txt next to the executable. Each edit of the text box recomputes the code into g, which the
 * add button later uses as the index to append to, so adding targets the code of the current text.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ТестТекст
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The index is the code and the value is a comma-separated word list; every slot must hold
        /// a non-null string because the lookup reads its Length.
        /// </summary>
        private string[] Close = new string[400];
        private string str;
        /// <summary>
        /// Scratch buffer reused by every read in textBox1_TextChanged; it only grows, so only the
        /// first characters of the string just read are meaningful.
        /// </summary>
        char[] b = new char[400];
        private string TextSave;
        /// <summary>
        /// Code of the current text, set by textBox1_TextChanged and read by button1_Click.
        /// </summary>
        int g;
        public Form1()
        {
            InitializeComponent();
            // Removes the placeholder items the designer puts into the lists.
            Word1.Items.Clear();
            Word2.Items.Clear();
            Word3.Items.Clear();
            // Fills every slot with an empty string so that codes without words can still be read
            // and split.
            for (int i = 0; i < Close.Length; i++)
            {
                Close[i] = "";
            }
            Close[0] = "";
            Close[1] = "";
            Close[2] = "";
            Close[3] = "";
            Close[4] = "";
            Close[5] = "";
            // Example: for "Ад", А adds 1 and д adds 5, so the word sits at index 6.
            Close[6] = "Ад";
            Close[7] = "";
            Close[8] = "Ум";
            Close[9] = "Бес";
            Close[10] = "Бой, Уют";
            Close[11] = "Тьма";
            Close[12] = "Свет";
            Close[13] = "Бог, Ужас";
            Close[14] = "Мир, Дача, Мгла, Люди";
            Close[15] = "Игра";
            Close[16] = "Путь, Вода, Лёд";
            Close[17] = "Тишина, Смех, Дом, Враг";
            Close[18] = "Умный, Свеча, Страх, Жар";
            Close[19] = "Вера, Драка, Война, Царь";
            Close[20] = "Учёба, Зло, Убийство, Светлый, Блядь";
            Close[21] = "Ангел, Счастье, Беседа, Работа, Друг, Боец, Небо";
            Close[22] = "Грусть, Труп, Ложь, Ломать";
            Close[23] = "Глупый";
            Close[24] = "Любовь, Сладость, Красота, Пустота, Деньги";
            Close[25] = "Рушить";
            Close[26] = "Творить, Еврей, Жизнь, Смерть, Бедно, Старость";
            Close[27] = "Огонь, Разум, Готовка, Славяне, Правда, Холод";
            Close[28] = "Дьявол, Шитпост, Ненависть, Дождь, Народ, Родина";
            Close[29] = "Религия, Беларусь, Царство";
            Close[30] = "Добро, Солнце, Бездна";
            Close[31] = "Товарищ";
            Close[32] = "Воздух";
            Close[33] = "Плохой";
            Close[34] = "Пиздец";
            Close[35] = "Создание, Челябинск";
            Close[36] = "Человек";
            Close[37] = "";
            Close[38] = "Хороший, Природа";
            Close[39] = "Дорого";
            Close[40] = "Незнание";
            Close[41] = "Отечество";

        }
        void Load_Click(object sender, EventArgs e)
        {
            // Without the file nothing is loaded and the table is left as it is.
            if (!File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "НЛП.txt")))
            {
                MessageBox.Show("Файл со словами не найден в папке с exeшником. Сначала сохрани список!");
                return;
            }
            using (StreamReader sr = new StreamReader(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "НЛП.txt")))
            {
                // Line N of the file becomes entry N, matching the layout Save_Click writes;
                // entries past the last line read keep their current values.
                int lineIndex = 0;
                String line;
                while ((line = sr.ReadLine()) != null)
                {
                    Console.WriteLine(line);
                    // Grows the table one slot at a time when the file has more lines than it
                    // holds.
                    if (lineIndex == Close.Length)
                    {
                        Array.Resize(ref Close, lineIndex + 1);
                    }
                    Close[lineIndex] = line;
                    lineIndex++;
                }
                sr.Close();
            }
        }

        void Save_Click(object sender, EventArgs e)
        {
            TextSave = "";
            // Writes every entry, empty ones too, each followed by a newline, so a line's position
            // in the file equals its code.
            for (int i = 0; i < Close.Length; i++)
            {
                TextSave += Close[i] + "\n";
            }
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "НЛП.txt"), TextSave);
            MessageBox.Show("Файл со словами сохранён в ту же папку, где и exeшник. Не переименовывай его!");
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            Word1.Items.Clear();
            Word2.Items.Clear();
            Word3.Items.Clear();
            g = 0;
            str = textBox1.Text;
            string T = "";
            using (StringReader sr = new StringReader(str))
            {
                // Makes the buffer large enough for the whole text before reading it.
                Array.Resize(ref b, Math.Max(b.Length, str.Length));
                sr.Read(b, 0, str.Length);
                for (int i = 0; i < str.Length; i++)
                {
                    // Each Cyrillic letter adds a value from 1 to 9 that cycles through the
                    // alphabet, with ё counted after е (а=1 … з=9, и=1 again, up to я=6). Digits 1
                    // to 9 add their own value, and any other character, including 0, adds
                    // nothing. Example: "Бес" gives 2+6+1 = 9.
                    if (b[i] == 'а' || b[i] == 'А' || b[i] == 'и' || b[i] == 'И' || b[i] == 'с' || b[i] == 'С' || b[i] == 'ъ' || b[i] == 'Ъ' || b[i] == '1')
                    { 
                    g++; 
                    }
                    if (b[i] == 'б' || b[i] == 'Б' || b[i] == 'й' || b[i] == 'Й' || b[i] == 'т' || b[i] == 'Т' || b[i] == 'ы' || b[i] == 'Ы' || b[i] == '2')
                    { 
                    g = g + 2; 
                    }
                    if (b[i] == 'в' || b[i] == 'В' || b[i] == 'к' || b[i] == 'К' || b[i] == 'у' || b[i] == 'У' || b[i] == 'ь' || b[i] == 'Ь' || b[i] == '3')
                    { 
                    g = g + 3; 
                    }
                    if (b[i] == 'г' || b[i] == 'Г' || b[i] == 'л' || b[i] == 'Л' || b[i] == 'ф' || b[i] == 'Ф' || b[i] == 'э' || b[i] == 'Э' || b[i] == '4')
                    { 
                    g = g + 4; 
                    }
                    if (b[i] == 'д' || b[i] == 'Д' || b[i] == 'м' || b[i] == 'М' || b[i] == 'х' || b[i] == 'Х' || b[i] == 'ю' || b[i] == 'Ю' || b[i] == '5')
                    { 
                    g = g + 5; 
                    }
                    if (b[i] == 'е' || b[i] == 'Е' || b[i] == 'н' || b[i] == 'Н' || b[i] == 'ц' || b[i] == 'Ц' || b[i] == 'я' || b[i] == 'Я' || b[i] == '6')
                    { 
                    g = g + 6; 
                    }
                    if (b[i] == 'ё' || b[i] == 'Ё' || b[i] == 'о' || b[i] == 'О' || b[i] == 'ч' || b[i] == 'Ч' || b[i] == '7')
                    { 
                    g = g + 7; 
                    }
                    if (b[i] == 'ж' || b[i] == 'Ж' || b[i] == 'п' || b[i] == 'П' || b[i] == 'ш' || b[i] == 'Ш' || b[i] == '8')
                    { 
                    g = g + 8; 
                    }
                    if (b[i] == 'з' || b[i] == 'З' || b[i] == 'р' || b[i] == 'Р' || b[i] == 'щ' || b[i] == 'Щ' || b[i] == '9')
                    { 
                    g = g + 9; 
                    }
                }
                // Guarantees that both Close[g] and Close[g + 1] exist; Array.Resize leaves new
                // slots null, so they are set to empty strings. Example: with 400 slots and g =
                // 400 the table grows to 402, and slots 400 and 401 become empty.
                if (g + 1 >= Close.Length)
                {
                    int n = Close.Length;
                    Array.Resize(ref Close, g + 2);
                    for (int i = n; i < Close.Length; i++)
                    {
                        Close[i] = "";
                    }
                }

                // Splits the entry at commas into Word1; spaces are dropped anywhere in an item,
                // and the last item is added when the final character is reached, so an empty
                // entry adds nothing. Example: "Бой, Уют" yields Бой and Уют.
                T = "";
                using (StringReader sr2 = new StringReader(Close[g]))
                {
                    Array.Resize(ref b, Math.Max(b.Length, Close[g].Length));
                    sr2.Read(b, 0, Close[g].Length);
                    for (int i = 0; i < Close[g].Length; i++)
                    {
                        if (b[i] == ',')
                        {
                            Word1.Items.Add(T);
                            T = "";
                        }
                        else if (b[i] != ' ')
                        {
                            T += b[i].ToString();
                        }
                        if (i == Close[g].Length - 1)
                        {
                            Word1.Items.Add(T);
                        }
                    }
                }
                T = "";
                // The lower neighbour is listed only for codes of 2 and above, so for codes 0 and
                // 1 Word2 stays empty.
                if (g >= 2)
                {
                    using (StringReader sr2 = new StringReader(Close[g - 1]))
                    {
                        Array.Resize(ref b, Math.Max(b.Length, Close[g - 1].Length));
                        sr2.Read(b, 0, Close[g - 1].Length);
                        for (int i = 0; i < Close[g - 1].Length; i++)
                        {
                            if (b[i] == ',')
                            {
                                Word2.Items.Add(T);
                                T = "";
                            }
                            else if (b[i] != ' ')
                            {
                                T += b[i].ToString();
                            }
                            if (i == Close[g - 1].Length - 1)
                            {
                                Word2.Items.Add(T);
                            }
                        }
                    }
                }
                T = "";
                // Close[g + 1] is in range thanks to the resize above.
                using (StringReader sr2 = new StringReader(Close[g + 1]))
                {
                    Array.Resize(ref b, Math.Max(b.Length, Close[g + 1].Length));
                    sr2.Read(b, 0, Close[g + 1].Length);
                    for (int i = 0; i < Close[g + 1].Length; i++)
                    {
                        if (b[i] == ',')
                        {
                            Word3.Items.Add(T);
                            T = "";
                        }
                        else if (b[i] != ' ')
                        {
                            T += b[i].ToString();
                        }
                        if (i == Close[g + 1].Length - 1)
                        {
                            Word3.Items.Add(T);
                        }
                    }
                }
                YourCode.Text = "Ваш код: " + g;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Appends the typed text to the entry of the current code, adding a comma separator
            // only when the entry already has words; the change stays in memory until Save_Click.
            Close[g] += (Close[g] == "" ? "" : ", ") + textBox1.Text;
        }
    }
}
