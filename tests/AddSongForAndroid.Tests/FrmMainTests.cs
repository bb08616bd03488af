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
        static string AddSongDir(FormDriver d) { return Path.Combine(d.Folder, "addsong"); }

        static string Media(FormDriver d, string name)
        {
            string path = Path.Combine(d.Folder, name);
            File.WriteAllText(path, "media " + name);
            return path;
        }

        static void OpenSong(FormDriver d, string file)
        {
            d.FileToOpen = file;
            d.Click("btnOpenSong");
        }

        static void AddSong(FormDriver d, string name, string singer, string file)
        {
            OpenSong(d, Media(d, file));
            d.Get<TextBox>("txtSongName").Text = name;
            d.Get<TextBox>("txtSinger").Text = singer;
            d.Click("btnAdd");
        }

        static void ClickRow(FormDriver d, int row)
        {
            DataGridView grid = d.Get<DataGridView>("dgvMain");
            grid.CurrentCell = grid.Rows[row].Cells[0];
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) });
        }

        [Fact]
        public void Start_ShowsGridAndDisablesEditButtons()
        {
            FormDriver.Run(d =>
            {
                DataGridView grid = d.Get<DataGridView>("dgvMain");
                Assert.Equal(15, grid.Columns.Count);
                Assert.Equal(13, grid.Columns.Cast<DataGridViewColumn>().Count(c => c.Visible));
                Assert.False(d.Get<Button>("btnAdd").Enabled);
                Assert.False(d.Get<Button>("btnModify").Enabled);
                Assert.False(d.Get<Button>("btnDelete").Enabled);
                Assert.Equal("安卓版点歌机加歌软件 v1.0.5", d.Form.Text);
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
                d.YesNoAnswer = DialogResult.Yes;
                d.Click("btnDelete");

                Assert.Equal("删除成功!", d.Messages.Last());
                Assert.False(File.Exists(Path.Combine(AddSongDir(d), "00800001.mp3")));
                Assert.True(File.Exists(Path.Combine(AddSongDir(d), "00800002.mp3")));
                DataGridView grid = d.Get<DataGridView>("dgvMain");
                Assert.Equal(new[] { "00800000", "00800002" }, new[] { grid.Rows[0].Cells[0].Value, grid.Rows[1].Cells[0].Value });
                Assert.Equal(new[] { "|00800000|一|甲||||||||1|1||||", "|00800002|三|丙||||||||1|1||||" },
                    File.ReadAllLines(Path.Combine(AddSongDir(d), "addsong.txt")));
                Assert.Equal(Encoding.UTF8.GetPreamble().Concat(Encoding.ASCII.GetBytes("00800000\r\n00800002\r\n")),
                    File.ReadAllBytes(Path.Combine(AddSongDir(d), "delsong.txt")));
            });
        }
    }
}
