/*
 * Drives frmMain through FormDriver to check the song-batch workflow: starting a batch in the
 * addsong subfolder, opening media, then adding, selecting, modifying, deleting and finishing
 * songs. Each test sets controls and clicks buttons by name. It then compares the grid, the
 * captured message boxes and the files addsong.txt, delsong.txt and msNo.txt, plus the copied
 * media. Tests that need a seeded folder create the driver first and pass it to Run. A song must
 * be opened before btnAdd, since an Add with no opened file is refused.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace AddSongForAndroid.Tests
{
    public class FrmMainTests
    {
        /// <summary>
        /// Batch files live in the addsong subfolder of the driver's folder, and every file
        /// assertion goes through here.
        /// </summary>
        static string InBatch(FormDriver d, string name) { return Path.Combine(d.Folder, "addsong", name); }

        /// <summary>
        /// The content is "media " plus the name, so a copied file in the batch can be traced to
        /// its source by reading it back, e.g. 00800000.mp4 holding "media a.mp4".
        /// </summary>
        static string Media(FormDriver d, string name)
        {
            string path = Path.Combine(d.Folder, name);
            File.WriteAllText(path, "media " + name);
            return path;
        }

        /// <summary>A folder that already holds a batch: these addsong.txt lines and msNo.txt with this number.</summary>
        static void ExistingBatch(FormDriver d, string msNo, params string[] lines)
        {
            Directory.CreateDirectory(Path.Combine(d.Folder, "addsong"));
            // Each line starts with a pipe and holds the number, name, singer and the further
            // pipe-separated fields, in UTF-8 so the Chinese names round-trip.
            File.WriteAllLines(InBatch(d, "addsong.txt"), lines, Encoding.UTF8);
            // msNo.txt holds the next number as Base64 of its ASCII digits plus CRLF; the form
            // reads it back as its suggested number, as the existing-folder test shows.
            File.WriteAllText(InBatch(d, "msNo.txt"), Convert.ToBase64String(Encoding.ASCII.GetBytes(msNo)) + "\r\n");
        }

        static void OpenSong(FormDriver d, string file)
        {
            // Set before the click so that btnOpenSong picks up this path, which the open test
            // then finds in txtSongPath and the player URL.
            d.FileToOpen = Media(d, file);
            d.Click("btnOpenSong");
        }

        static void Fill(FormDriver d, string code, string name, string singer)
        {
            d.Get<TextBox>("txtSongCode").Text = code;
            d.Get<TextBox>("txtSongName").Text = name;
            d.Get<TextBox>("txtSinger").Text = singer;
        }

        static void AddSong(FormDriver d, string name, string singer, string file)
        {
            // txtSongCode is left as the form suggests it, so in a fresh batch successive calls
            // take 00800000, 00800001 and so on.
            OpenSong(d, file);
            d.Get<TextBox>("txtSongName").Text = name;
            d.Get<TextBox>("txtSinger").Text = singer;
            d.Click("btnAdd");
        }

        static void ClickRow(FormDriver d, int row)
        {
            DataGridView grid = d.Get<DataGridView>("dgvMain");
            // Setting CurrentCell moves the current row but raises no CellClick, so the protected
            // OnCellClick is invoked to raise it; the selection tests expect this click to fill
            // the editors from the row.
            grid.CurrentCell = grid.Rows[row].Cells[0];
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) });
        }

        static bool PressKey(TextBox box, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            // The protected OnKeyPress raises KeyPress. Handled true means the box swallowed the
            // key, and false means the key goes through.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { e });
            return e.Handled;
        }

        static object[] Row(FormDriver d, int row)
        {
            // The start test finds 15 columns with 13 visible, and only the first 13 cell values
            // are compared.
            return d.Get<DataGridView>("dgvMain").Rows[row].Cells.Cast<DataGridViewCell>().Take(13).Select(c => c.Value).ToArray();
        }

        [Fact]
        public void Start_ShowsGridAndDisablesEditButtons()
        {
            FormDriver.Run(d =>
            {
                DataGridView grid = d.Get<DataGridView>("dgvMain");
                Assert.Equal(15, grid.Columns.Count);
                Assert.Equal(13, grid.Columns.Cast<DataGridViewColumn>().Count(c => c.Visible));
                // Editing stays off until btnBatchAdd opens a batch.
                Assert.False(d.Get<Button>("btnAdd").Enabled);
                Assert.False(d.Get<Button>("btnModify").Enabled);
                Assert.False(d.Get<Button>("btnDelete").Enabled);
                Assert.Equal("安卓版点歌机加歌软件 v1.0.5", d.Form.Text);
            });
        }

        [Fact]
        public void BatchAdd_NewFolderCreatesFilesAndEnablesEditing()
        {
            FormDriver.Run(d =>
            {
                // With no addsong subfolder yet, the click creates it with the three batch files
                // and starts numbering at 00800000.
                d.Click("btnBatchAdd");
                Assert.True(File.Exists(InBatch(d, "addsong.txt")));
                Assert.True(File.Exists(InBatch(d, "delsong.txt")));
                Assert.True(File.Exists(InBatch(d, "msNo.txt")));
                Assert.Equal("00800000", d.Get<TextBox>("txtSongCode").Text);
                Assert.True(d.Get<Button>("btnAdd").Enabled && d.Get<Button>("btnModify").Enabled && d.Get<Button>("btnDelete").Enabled);
                Assert.False(d.Get<Button>("btnBatchAdd").Enabled);
            });
        }

        [Fact]
        public void BatchAdd_ExistingFolderLoadsSongsAndNextNumber()
        {
            FormDriver d = new FormDriver();
            // Seeded before Run so the folder already holds a batch when the form starts, which is
            // why Run is given this driver.
            ExistingBatch(d, "00800005", "|00800003|甜蜜蜜|邓丽君|2||||||||||||", "|00800004|吻别|张学友|||||||||||||");
            FormDriver.Run(_ =>
            {
                d.Click("btnBatchAdd");
                // Two songs plus the grid's empty new row; every row count in these tests includes
                // that row.
                Assert.Equal(3, d.Get<DataGridView>("dgvMain").Rows.Count);
                // Empty fields in the line become empty strings in the cells, e.g. the 2 after the
                // singer lands in cell 3.
                Assert.Equal(new object[] { "00800003", "甜蜜蜜", "邓丽君", "2", "", "", "", "", "", "", "", "", "" }, Row(d, 0));
                Assert.Equal("吻别", Row(d, 1)[1]);
                // The suggested number comes from msNo.txt, 00800005, not from the highest row,
                // 00800004.
                Assert.Equal("00800005", d.Get<TextBox>("txtSongCode").Text);
            }, d);
        }

        [Fact]
        public void OpenSong_FillsPathAndPlayerAndSuggestsNextNumber()
        {
            FormDriver d = new FormDriver();
            // msNo.txt says 00800000 and the rows are out of order, so the number suggested on
            // open can be told apart from both.
            ExistingBatch(d, "00800000", "|00800007|甜蜜蜜|邓丽君|||||||||||||", "|00800003|吻别|张学友|||||||||||||");
            FormDriver.Run(_ =>
            {
                d.Click("btnBatchAdd");
                OpenSong(d, "song.mp4");
                Assert.Equal(d.FileToOpen, d.Get<TextBox>("txtSongPath").Text);
                Assert.Equal(d.FileToOpen, d.Get<AxWMPLib.AxWindowsMediaPlayer>("axWindowsMediaPlayer1").URL);
                // Expected is one past the highest grid number, 00800007, rather than msNo.txt or
                // one past the last row, 00800003.
                Assert.Equal("00800008", d.Get<TextBox>("txtSongCode").Text);
            }, d);
        }

        [Fact]
        public void SongName_SetsWordCount()
        {
            FormDriver.Run(d =>
            {
                TextBox name = d.Get<TextBox>("txtSongName"), count = d.Get<TextBox>("txtSongWordCount");
                // The count follows each change of the name, and 7 Chinese characters give 7.
                name.Text = "月亮代表我的心";
                Assert.Equal("7", count.Text);
                // Five space-separated words give 5.
                name.Text = "my heart will go on";
                Assert.Equal("5", count.Text);
                // Ten characters or ten words are both capped at 9.
                name.Text = "一二三四五六七八九十";
                Assert.Equal("9", count.Text);
                name.Text = "a b c d e f g h i j";
                Assert.Equal("9", count.Text);
                // A name of only whitespace clears the count.
                name.Text = " ";
                Assert.Equal("", count.Text);
            });
        }

        [Fact]
        public void SongCodeAndVoice_TakeDigitsOnly()
        {
            FormDriver.Run(d =>
            {
                foreach (string box in new[] { "txtSongCode", "txtVoice" })
                {
                    // 'a' is swallowed and shows a message, while the digit and backspace pass
                    // silently, hence one message per box.
                    Assert.True(PressKey(d.Get<TextBox>(box), 'a'));
                    Assert.False(PressKey(d.Get<TextBox>(box), '5'));
                    Assert.False(PressKey(d.Get<TextBox>(box), '\b'));
                }
                Assert.Equal(new[] { "歌曲编号为数字，请输入数字!", "歌曲编号为数字，请输入数字!" }, d.Messages);
            });
        }

        [Fact]
        public void Add_WritesRowsLinesNumbersAndMedia()
        {
            FormDriver.Run(d =>
            {
                d.Click("btnBatchAdd");
                // On Add the media is copied under the song number with the source extension, so
                // a.mp4 becomes 00800000.mp4 and b.mkv becomes 00800001.mkv.
                OpenSong(d, "a.mp4");
                Fill(d, "00800000", "月亮代表我的心", "邓丽君");
                d.Get<ComboBox>("cmbLanguage").SelectedIndex = 2;
                d.Get<ComboBox>("cmbHuaZhi").SelectedIndex = 3;
                d.Get<TextBox>("txtVoice").Text = "80";
                d.Click("btnAdd");
                OpenSong(d, "b.mkv");
                d.Get<TextBox>("txtSongName").Text = "my heart will go on";
                d.Get<TextBox>("txtSinger").Text = "Celine Dion";
                d.Get<ComboBox>("cmbMovieType").SelectedIndex = 1;
                d.Get<ComboBox>("cmbYuanPanChang").SelectedIndex = 2;
                d.Click("btnAdd");

                Assert.Equal(new[] { "添加成功!", "添加成功!" }, d.Messages);
                Assert.Equal(3, d.Get<DataGridView>("dgvMain").Rows.Count);
                // Combo indices are stored as text, e.g. cmbMovieType index 1 gives 1 in cell 4,
                // and the 5 in cell 10 is the word count computed from the name.
                Assert.Equal(new object[] { "00800001", "my heart will go on", "Celine Dion", "", "1", "", "", "", "", "", "5", "2", "" }, Row(d, 1));
                // After the leading pipe come number, name, singer, language, movie type, four
                // empty slots, voice, word count, cmbYuanPanChang and cmbHuaZhi, then three empty
                // slots; the first song's unset cmbYuanPanChang still writes 1.
                Assert.Equal(new[] { "|00800000|月亮代表我的心|邓丽君|2||||||80|7|1|3|||", "|00800001|my heart will go on|Celine Dion||1||||||5|2||||" },
                    File.ReadAllLines(InBatch(d, "addsong.txt")));
                // delsong.txt lists each added number, one per line.
                Assert.Equal(new[] { "00800000", "00800001" }, File.ReadAllLines(InBatch(d, "delsong.txt")));
                Assert.Equal("media a.mp4", File.ReadAllText(InBatch(d, "00800000.mp4")));
                Assert.Equal("media b.mkv", File.ReadAllText(InBatch(d, "00800001.mkv")));
                // After Add the next number is suggested and the path is cleared, so the next song
                // must be opened again.
                Assert.Equal("00800002", d.Get<TextBox>("txtSongCode").Text);
                Assert.Equal("", d.Get<TextBox>("txtSongPath").Text);
            });
        }

        [Fact]
        public void Add_RefusesIncompleteOrDuplicateSongsWritingNothing()
        {
            FormDriver.Run(d =>
            {
                d.Click("btnBatchAdd");
                // The first song takes 00800000, and clearing Messages leaves only the refusals to
                // compare.
                AddSong(d, "吻别", "张学友", "first.mp3");
                d.Messages.Clear();
                Fill(d, "00800001", "吻别", "张学友");
                // This Add is refused because the earlier Add cleared the opened path.
                d.Click("btnAdd");
                OpenSong(d, "second.mp3");
                // Each case breaks one rule while the rest stay valid. The messages come back in
                // call order: empty number, nine digits, empty name, empty singer, a 20-character
                // name, voice 101, and 00800000 already in use.
                Action<string, string, string, string> refuse = (code, name, singer, voice) =>
                {
                    Fill(d, code, name, singer);
                    d.Get<TextBox>("txtVoice").Text = voice;
                    d.Click("btnAdd");
                };
                refuse("", "吻别", "张学友", "");
                refuse("123456789", "吻别", "张学友", "");
                refuse("00800001", "", "张学友", "");
                refuse("00800001", "吻别", "", "");
                refuse("00800001", "一二三四五六七八九十一二三四五六七八九十", "张学友", "");
                refuse("00800001", "吻别", "张学友", "101");
                refuse("00800000", "吻别", "张学友", "");

                Assert.Equal(new[] { "请先打开一首歌曲或视频文件!", "歌号不能为空，请输入歌号!", "歌号长度不能超过8位!", "歌名不能为空，请输入歌名!",
                    "歌星不能为空，请输入歌星!", "歌名再多只能输入19个字符!", "歌曲音量范围为0至100!", "歌号重复，请重新输入!" }, d.Messages);
                // Nothing was added: there is still one song plus the new row, one line, one
                // number, and second.mp3 was never copied.
                Assert.Equal(2, d.Get<DataGridView>("dgvMain").Rows.Count);
                Assert.Single(File.ReadAllLines(InBatch(d, "addsong.txt")));
                Assert.Equal(new[] { "00800000" }, File.ReadAllLines(InBatch(d, "delsong.txt")));
                Assert.Equal(new[] { "00800000.mp3", "addsong.txt", "delsong.txt", "msNo.txt" },
                    Directory.GetFiles(Path.Combine(d.Folder, "addsong")).Select(Path.GetFileName).OrderBy(f => f, StringComparer.Ordinal));
            });
        }

        [Fact]
        public void SelectRow_LoadsSongAndPlaceholderClearsForm()
        {
            FormDriver.Run(d =>
            {
                d.Click("btnBatchAdd");
                OpenSong(d, "a.mp4");
                Fill(d, "00800000", "月亮代表我的心", "邓丽君");
                d.Get<ComboBox>("cmbLanguage").SelectedIndex = 2;
                // The test expects index 0 of cmbYuanPanChang to come back as -1 below. The typed
                // word count 3 replaces the computed 7 and survives the round trip.
                d.Get<ComboBox>("cmbYuanPanChang").SelectedIndex = 0;
                d.Get<ComboBox>("cmbHuaZhi").SelectedIndex = 5;
                d.Get<TextBox>("txtVoice").Text = "80";
                d.Get<TextBox>("txtSongWordCount").Text = "3";
                d.Click("btnAdd");

                ClickRow(d, 0);
                Assert.Equal(new[] { "00800000", "月亮代表我的心", "邓丽君", "80", "3" },
                    new[] { "txtSongCode", "txtSongName", "txtSinger", "txtVoice", "txtSongWordCount" }.Select(n => d.Get<TextBox>(n).Text));
                Assert.Equal(new[] { 2, -1, -1, 5 },
                    new[] { "cmbLanguage", "cmbMovieType", "cmbYuanPanChang", "cmbHuaZhi" }.Select(n => d.Get<ComboBox>(n).SelectedIndex));

                // Row 1 is the empty new row. Clicking it clears the editors, sets cmbYuanPanChang
                // to 1 and suggests the next number.
                ClickRow(d, 1);
                Assert.Equal("", d.Get<TextBox>("txtSongName").Text);
                Assert.Equal(-1, d.Get<ComboBox>("cmbLanguage").SelectedIndex);
                Assert.Equal(1, d.Get<ComboBox>("cmbYuanPanChang").SelectedIndex);
                Assert.Equal("00800001", d.Get<TextBox>("txtSongCode").Text);
            });
        }

        [Fact]
        public void Modify_RewritesChangedSongAndRefusesTheRest()
        {
            FormDriver.Run(d =>
            {
                d.Click("btnBatchAdd");
                AddSong(d, "吻别", "张学友", "a.mp3");
                AddSong(d, "甜蜜蜜", "邓丽君", "b.mp3");
                d.Messages.Clear();
                // The first Modify, with no row selected, is refused. A changed number and then an
                // unchanged row are refused too, and only the last edit succeeds.
                d.Click("btnModify");
                ClickRow(d, 1);
                d.Get<TextBox>("txtSongCode").Text = "00800009";
                d.Click("btnModify");
                ClickRow(d, 1);
                d.Click("btnModify");
                ClickRow(d, 0);
                d.Get<TextBox>("txtSinger").Text = "张学友,刘德华";
                d.Get<ComboBox>("cmbLanguage").SelectedIndex = 3;
                d.Click("btnModify");

                Assert.Equal(new[] { "请选中一行歌曲数据！", "歌号不能修改！", "你还没有修改数据！", "修改成功!" }, d.Messages);
                // Language index 3 is saved as 3, and only row 0 changes in the grid and in
                // addsong.txt.
                Assert.Equal(new object[] { "00800000", "吻别", "张学友,刘德华", "3", "", "", "", "", "", "", "2", "1", "" }, Row(d, 0));
                Assert.Equal(new[] { "|00800000|吻别|张学友,刘德华|3|||||||2|1||||", "|00800001|甜蜜蜜|邓丽君||||||||3|1||||" },
                    File.ReadAllLines(InBatch(d, "addsong.txt")));
            });
        }

        [Fact]
        public void Delete_RemovesMediaRowLineAndNumber()
        {
            FormDriver.Run(d =>
            {
                d.Click("btnBatchAdd");
                AddSong(d, "一", "甲", "a.mp3");
                AddSong(d, "二", "乙", "b.mp3");
                AddSong(d, "三", "丙", "c.mp3");
                ClickRow(d, 1);
                // The confirmation is answered Yes, and the answer stays set for the later
                // deletes.
                d.YesNoAnswer = DialogResult.Yes;
                d.Click("btnDelete");

                Assert.Equal("删除成功!", d.Messages.Last());
                Assert.False(File.Exists(InBatch(d, "00800001.mp3")));
                Assert.True(File.Exists(InBatch(d, "00800002.mp3")));
                Assert.Equal(new object[] { "00800000", "00800002" }, new[] { Row(d, 0)[0], Row(d, 1)[0] });
                Assert.Equal(new[] { "|00800000|一|甲||||||||1|1||||", "|00800002|三|丙||||||||1|1||||" },
                    File.ReadAllLines(InBatch(d, "addsong.txt")));
                // delsong.txt is rewritten with a UTF-8 byte order mark and CRLF after each
                // remaining number, so it is compared byte for byte.
                byte[] numbersLeft = Encoding.UTF8.GetPreamble().Concat(Encoding.ASCII.GetBytes("00800000\r\n00800002\r\n")).ToArray();
                Assert.Equal(numbersLeft, File.ReadAllBytes(InBatch(d, "delsong.txt")));

                // "00800" is shorter than eight digits and begins the other media names. The arrow key moves the
                // current row without a click, and the current row is the one deleted.
                OpenSong(d, "d.mp3");
                Fill(d, "00800", "四", "丁");
                d.Click("btnAdd");
                AddSong(d, "五", "戊", "e.mp3");
                ClickRow(d, 2);
                DataGridView grid = d.Get<DataGridView>("dgvMain");
                grid.CurrentCell = grid.Rows[3].Cells[0];
                d.Click("btnDelete");
                ClickRow(d, 2);
                d.Click("btnDelete");

                Assert.Equal(new[] { "你确定要删除这首歌曲吗?", "删除成功!", "你确定要删除这首歌曲吗?", "删除成功!" }, d.Messages.Skip(d.Messages.Count - 4));
                // Both new songs' media are gone, while 00800000.mp3 and 00800002.mp3, which begin
                // with 00800, remain.
                Assert.Equal(new[] { "00800000.mp3", "00800002.mp3", "addsong.txt", "delsong.txt", "msNo.txt" },
                    Directory.GetFiles(Path.Combine(d.Folder, "addsong")).Select(Path.GetFileName).OrderBy(f => f, StringComparer.Ordinal));
                Assert.Equal(2, File.ReadAllLines(InBatch(d, "addsong.txt")).Length);
                // The deleted numbers leave delsong.txt exactly as it was before this second part.
                Assert.Equal(numbersLeft, File.ReadAllBytes(InBatch(d, "delsong.txt")));
            });
        }

        [Fact]
        public void Finish_SavesNextNumberAndEndsBatch()
        {
            FormDriver.Run(d =>
            {
                d.Click("btnBatchAdd");
                AddSong(d, "吻别", "张学友", "a.mp3");
                // btnClose ends the batch: it saves the next number to msNo.txt, empties the grid
                // to its new row and switches the buttons back.
                d.Click("btnClose");

                Assert.Equal(800001, frmMain.ReadSongNo(InBatch(d, "msNo.txt")));
                Assert.Equal(1, d.Get<DataGridView>("dgvMain").Rows.Count);
                Assert.False(d.Get<Button>("btnAdd").Enabled || d.Get<Button>("btnModify").Enabled || d.Get<Button>("btnDelete").Enabled);
                Assert.True(d.Get<Button>("btnBatchAdd").Enabled);
                d.Click("btnBatchAdd");
                // Reopening the same folder continues from the saved 00800001.
                Assert.Equal("00800001", d.Get<TextBox>("txtSongCode").Text);

                // The finished batch is moved away, and a new one starts in the folder with the first number again.
                d.Click("btnClose");
                Directory.Move(Path.Combine(d.Folder, "addsong"), Path.Combine(d.Folder, "addsong-1"));
                d.Click("btnBatchAdd");
                AddSong(d, "甜蜜蜜", "邓丽君", "b.mp3");
                // The new folder starts at 00800000, since nothing from the moved batch is read.
                Assert.StartsWith("|00800000|甜蜜蜜|", File.ReadAllLines(InBatch(d, "addsong.txt")).Single());
            });
        }

        [Fact]
        public void Closing_SavesNextNumber()
        {
            // Run returns its driver after the form closes, so msNo.txt is read once the form is
            // gone; closing without btnClose still saves 800002.
            FormDriver d = FormDriver.Run(f =>
            {
                f.Click("btnBatchAdd");
                AddSong(f, "吻别", "张学友", "a.mp3");
                AddSong(f, "甜蜜蜜", "邓丽君", "b.mp3");
            });
            Assert.Equal(800002, frmMain.ReadSongNo(InBatch(d, "msNo.txt")));
        }

        [Fact]
        public void Song_FormatsKeepEveryFieldSlot()
        {
            // Fields that are not set stay null in the array and empty in the line.
            Song song = new Song { Number = "00800001", SongName = "吻别", Language = "2", WordCount = "2" };
            Assert.Equal("|00800001|吻别||2|||||||2|||||", song.GetSongLine());
            Assert.Equal(song.GetSongLine() + "\r\n", song.GetSongLineEnter());
            // The array holds the 13 field values followed by two empty strings.
            Assert.Equal(new[] { "00800001", "吻别", null, "2", null, null, null, null, null, null, "2", null, null, "", "" }, song.GetSongArray());
            Assert.Equal(song.GetSongArray().Concat(new[] { "\r\n" }), song.GetSongArrayEnter());
            // The line is UTF-8 for the Chinese name. The number alone is ASCII, with CRLF in the
            // line-end form, as delsong.txt stores it.
            Assert.Equal(Encoding.UTF8.GetBytes(song.GetSongLine()), song.GetSongByte());
            Assert.Equal(Encoding.ASCII.GetBytes("00800001"), song.GetSongNoByte());
            Assert.Equal(Encoding.ASCII.GetBytes("00800001\r\n"), song.GetSongNo_LineEndByte());
        }
    }
}
