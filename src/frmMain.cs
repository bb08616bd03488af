/*
 * Runs a form for building a batch of songs inside an addsong subfolder of a chosen folder.
 * Choosing the folder in btnBatchAdd_Click must come first: it enables the edit buttons, sets the
 * paths of addsong.txt and delsong.txt, loads existing addsong.txt lines into the grid and
 * listSongNumber, and reads msNo.txt. Adding appends a pipe-delimited line to addsong.txt and the
 * number to delsong.txt, then copies the media file in under its number. Modifying and deleting
 * rewrite addsong.txt from the grid rows, and deleting also cuts the number out of delsong.txt and
 * removes the media file. nextSongNumber is saved to msNo.txt as Base64 on finishing or closing
 * and carries the suggested number between runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace AddSongForAndroid
{
    public partial class frmMain : Form
    {
        #region 自定义变量
        /// <summary>
        /// Folder picked in btnBatchAdd_Click. It is null until a folder is chosen, and every path
        /// built from it adds the addsong subfolder.
        /// </summary>
        string batchAddSongPath;
        /// <summary>
        /// Full path of addsong.txt, the pipe-delimited song list. It is set in btnBatchAdd_Click,
        /// appended to by btnAdd_Click and rewritten in full by the modify and delete handlers.
        /// </summary>
        string strAddSongTxt;
        /// <summary>
        /// Full path of delsong.txt. Each add writes one number record here, and a delete removes
        /// it again through SeekAndDeleteSongNoArray.
        /// </summary>
        string strDelSongTxt;
        /// <summary>
        /// Also set to the selected folder in btnBatchAdd_Click.
        /// </summary>
        string strUpath;
        /// <summary>
        /// Path of the media file last chosen in btnOpenSong_Click. It is kept apart from
        /// txtSongPath because ClearData empties that box before btnAdd_Click copies the file.
        /// </summary>
        string OpenSongPath;
        /// <summary>
        /// Song line built from the form right after a row is clicked. btnModify_Click compares a
        /// freshly built line with it to tell whether anything changed.
        /// </summary>
        string strSongLine;
        /// <summary>
        /// Number of the row last clicked or deleted, as text from the grid. btnModify_Click
        /// refuses any edit whose number differs from it.
        /// </summary>
        string strSongNumber;
        /// <summary>
        /// Song read back from the form in dgvMain_CellClick and used only to build strSongLine.
        /// </summary>
        Song currentSong;
        /// <summary>
        /// Holds the next suggested song number, not the largest one in use: QueryNextSongNumber stores the
        /// largest plus one.
        /// </summary>
        int nextSongNumber;//存储右边数据库中最大歌号
        /// <summary>
        /// Numbers are held as integers, so "00800004" and "800004" are the same entry for the
        /// duplicate check in btnAdd_Click.
        /// </summary>
        List<int> listSongNumber = new List<int>();//归属于txt文本的歌号列表
        #endregion
        #region 控件
        private DataGridView dgvMain;
        private GroupBox grbSongInfo;
        private ComboBox cmbPopularType;
        private TextBox txtSinger;
        private ComboBox cmbDanceType;
        private ComboBox cmbLanguage;
        private TextBox txtSongName;
        private Button btnClose;
        private Button btnDelete;
        private Button btnModify;
        private Button btnAdd;
        private ComboBox cmbPictureType;
        private Label lblOthers;
        private Label lblLocal;
        private Label label15;
        private Label label3;
        private ComboBox cmbSongType;
        private Label label9;
        private Label label8;
        private Label label4;
        private ComboBox cmbMovieType;
        private Label label6;
        private TextBox txtSongCode;
        private Label label5;
        private Button btnOpenSong;
        private TextBox txtSongPath;
        private TextBox txtVoice;
        private Label label1;
        private TextBox txtSongWordCount;
        private Label label2;
        private ComboBox cmbYuanPanChang;
        private Label label7;
        private ComboBox cmbHuaZhi;
        private Label label10;
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private ToolTip toolTip1;
        private System.ComponentModel.IContainer components = null;
        private Button btnBatchAdd;
        private ProgressBar progressBar1;
        private Label label11;
        private Label label13;
        private Label label12;
        private Label label14;
        #endregion
        #region 初始化
        public frmMain()
        {
            InitializeComponent();
        }
        //为DataGridView添加标题头　
        private void AddHeaderForDgvMain()
        {
            // Fifteen columns. The header texts double as column names for the lookups in
            // dgvMain_CellClick, and the trailing indexes are the ones the modify and delete
            // handlers read.
            dgvMain.Columns.Add("歌号", "歌号");//0
            dgvMain.Columns.Add("歌名", "歌名");//1
            dgvMain.Columns.Add("歌星", "歌星");//2
            dgvMain.Columns.Add("语别分类", "语别分类");//3
            dgvMain.Columns.Add("电影分类", "电影分类");//4
            dgvMain.Columns.Add("舞曲分类", "舞曲分类");//5
            dgvMain.Columns.Add("曲种分类", "曲种分类");//6
            dgvMain.Columns.Add("流行分类", "流行分类");//7
            dgvMain.Columns.Add("画面类型", "画面类型");//8
            dgvMain.Columns.Add("最大音量", "最大音量");//9
            dgvMain.Columns.Add("歌曲字数", "歌曲字数");//10
            dgvMain.Columns.Add("原伴唱信息", "原伴唱信息");//11
            dgvMain.Columns.Add("画质", "画质");//12
            // These two columns take the two empty trailing fields of each addsong.txt line and
            // are hidden below.
            dgvMain.Columns.Add("14", "14");//13
            dgvMain.Columns.Add("15", "15");//14
            dgvMain.Columns[2].Width = 150;
            dgvMain.Columns[13].Visible = false;
            dgvMain.Columns[14].Visible = false;
        }
        #endregion
        #region 加载时
        /// <summary>
        /// Keeps the edit buttons off until a folder is chosen, because the add, modify and delete
        /// handlers use file paths that only btnBatchAdd_Click sets.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                this.btnAdd.Enabled = false;
                this.btnModify.Enabled = false;
                this.btnDelete.Enabled = false;
                // Selects the first non-blank original/accompaniment item as the default.
                // ClearData restores the same index.
                this.cmbYuanPanChang.SelectedIndex = 1;

                this.toolTip1.SetToolTip(this.txtSinger, "多个歌星用逗号分隔");
                AddHeaderForDgvMain();//为每列添加标题
                this.dgvMain.Rows.Clear();//清空该控件
                //取消各列的排序
                for (int i = 0; i < this.dgvMain.Columns.Count; i++)
                {
                    // With sorting off, the row order stays the file order that the addsong.txt
                    // rewrites follow, and the empty new-row entry stays last.
                    this.dgvMain.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
        #region 打开歌曲　
        private void btnOpenSong_Click(object sender, EventArgs e)
        {
            try
            {
                // Pauses any preview that is playing before the file dialog opens.
                this.axWindowsMediaPlayer1.Ctlcontrols.pause();
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.FileName = string.Empty;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Moves the mouse pointer to the form's top-left corner, in screen
                    // coordinates.
                    Cursor.Position = this.Location;
                    this.OpenSongPath = dialog.FileName;
                    this.txtSongPath.Text = dialog.FileName;
                    // Assigning URL makes the embedded player load the chosen file for preview.
                    this.axWindowsMediaPlayer1.URL = dialog.FileName;
                }
                // This runs whether or not a file was picked. When numbers are already loaded, the
                // suggestion is recomputed from the largest one; for example, 800003 as the
                // largest gives "00800004". With an empty list, the box keeps what
                // btnBatchAdd_Click or the last add put there.
                if (listSongNumber.Count > 0) { QueryNextSongNumber(); txtSongCode.Text = this.nextSongNumber.ToString("d8"); }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
        #region 获取控件值
        /// <summary>
        /// Reads the form into a Song. Text fields are trimmed. Each drop-down is stored as its
        /// selected index in text, and both the blank first item (index 0) and no selection (-1)
        /// become an empty string.
        /// </summary>
        private Song GetSong()
        {
            Song song = new Song();
            song.Number = this.txtSongCode.Text.Trim();
            song.SongName = this.txtSongName.Text.Trim();
            song.Singer = this.txtSinger.Text.Trim();
            // For example, choosing the third language item, index 2, stores "2".
            // dgvMain_CellClick turns that value back into SelectedIndex 2.
            song.Language = this.cmbLanguage.SelectedIndex > 0 ? this.cmbLanguage.SelectedIndex.ToString() : "";
            song.MovieType = this.cmbMovieType.SelectedIndex > 0 ? this.cmbMovieType.SelectedIndex.ToString() : "";
            song.DanceType = this.cmbDanceType.SelectedIndex > 0 ? this.cmbDanceType.SelectedIndex.ToString() : "";
            song.SongCatory = this.cmbSongType.SelectedIndex > 0 ? this.cmbSongType.SelectedIndex.ToString() : "";
            song.PopularType = this.cmbPopularType.SelectedIndex > 0 ? this.cmbPopularType.SelectedIndex.ToString() : "";
            song.PictureType = this.cmbPictureType.SelectedIndex > 0 ? this.cmbPictureType.SelectedIndex.ToString() : "";
            song.Voice = string.IsNullOrEmpty(this.txtVoice.Text.Trim()) ? "" : this.txtVoice.Text.Trim();
            song.WordCount = string.IsNullOrEmpty(this.txtSongWordCount.Text.Trim()) ? "" : this.txtSongWordCount.Text.Trim();
            song.YuanPanChang = this.cmbYuanPanChang.SelectedIndex > 0 ? this.cmbYuanPanChang.SelectedIndex.ToString() : "";
            song.HuaZhi = this.cmbHuaZhi.SelectedIndex > 0 ? this.cmbHuaZhi.SelectedIndex.ToString() : "";

            return song;
        }
        #endregion
        #region 验证数据
        /// <summary>
        /// Checks the form in a fixed order and stops at the first failure. It shows a message, and
        /// for every check except volume it focuses and selects the failing box. Callers continue
        /// only on true.
        /// </summary>
        private bool TxtCheck()
        {
            bool flag = true;
            if (string.IsNullOrEmpty(txtSongCode.Text.Trim()))
            {
                txtSongCode.Focus();
                txtSongCode.SelectAll();
                MessageBox.Show("歌号不能为空，请输入歌号!", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                flag = false;
            }
            else if (txtSongCode.Text.Trim().Length > 8)
            {
                txtSongCode.Focus();
                txtSongCode.SelectAll();
                MessageBox.Show("歌号长度不能超过8位!", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                flag = false;
            }
            else if (string.IsNullOrEmpty(txtSongName.Text.Trim()))
            {
                txtSongName.Focus();
                txtSongName.SelectAll();
                MessageBox.Show("歌名不能为空，请输入歌名!", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                flag = false;
            }
            else if (string.IsNullOrEmpty(txtSinger.Text.Trim()))
            {
                this.txtSinger.Focus();
                this.txtSinger.SelectAll();
                MessageBox.Show("歌星不能为空，请输入歌星!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                flag = false;
            }
            else if (this.txtSongName.Text.Trim().Length > 19)
            {
                this.txtSongName.Focus();
                this.txtSongName.SelectAll();
                MessageBox.Show("歌名再多只能输入19个字符!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                flag = false;
            }
            else if (!string.IsNullOrEmpty(this.txtVoice.Text))
            {
                int s = 0;
                int.TryParse(this.txtVoice.Text.Trim(), out s);
                if (s > 100 || s < 0)
                {
                    MessageBox.Show("歌曲音量范围为0至100!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    flag = false;
                }
            }
            return flag;
        }
        #endregion
        #region 清空控件值
        /// <summary>
        /// Resets the form for the next song. The song-name handler is unhooked while the name is
        /// cleared, so it does not write to the word count, which is cleared on its own. Every
        /// drop-down except the original/accompaniment one goes to no selection.
        /// </summary>
        private void ClearData()
        {
            txtSongPath.Text = string.Empty;
            txtSongCode.Text = string.Empty;
            txtSongName.TextChanged -= new EventHandler(txtSongName_TextChanged);
            txtSongName.Text = string.Empty;
            txtSongName.TextChanged += new EventHandler(txtSongName_TextChanged);
            txtSongWordCount.Text = "";
            txtSinger.Text = string.Empty;
            txtVoice.Text = string.Empty;
            cmbLanguage.SelectedIndex = -1;
            cmbDanceType.SelectedIndex = -1;
            cmbPopularType.SelectedIndex = -1;
            cmbPictureType.SelectedIndex = -1;
            cmbSongType.SelectedIndex = -1;
            cmbMovieType.SelectedIndex = -1;
            cmbHuaZhi.SelectedIndex = -1;
            // Returns to the default set in frmMain_Load rather than to blank.
            cmbYuanPanChang.SelectedIndex = 1;
        }
        #endregion
        #region 取得当前的最大歌号,从右边数据中文件中取得
        /// <summary>
        /// Sets nextSongNumber to one above the largest number in the list. For example, numbers 800000
        /// and 800003 give 800004, shown as "00800004". At 99999998 or more the value falls back to
        /// 0, so the suggestion never grows past eight digits. With an empty list the value comes
        /// from msNo.txt, or 0 when that file does not exist.
        /// </summary>
        private void QueryNextSongNumber()
        {
            int songNO;
            if (listSongNumber.Count > 0)
            {
                // Sorting puts the largest number at the end of the list.
                listSongNumber.Sort();
                songNO = listSongNumber[listSongNumber.Count - 1];
                if (songNO < 100000000 - 2)
                {
                    nextSongNumber = songNO + 1;
                }
                else
                {
                    nextSongNumber = 0;
                }
            }
            else
            {
                // This is the same file that btnBatchAdd_Click reads and btnClose_Click writes.
                string strfile = batchAddSongPath + "\\addsong\\msNo.txt";
                if (File.Exists(strfile))
                    nextSongNumber = ReadSongNo(strfile);
                else nextSongNumber = 0;
            }

        }
        #endregion
        #region 增加一行
        /// <summary>
        /// Adds the form's contents as a new song. It requires an opened file, validates the form
        /// and refuses a number already in listSongNumber. It then updates the list and grid,
        /// appends to addsong.txt and delsong.txt, resets the form with a new suggestion, and
        /// copies the media file into addsong under the number.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // ClearData empties txtSongPath after each add, so every add needs a newly opened
                // file.
                if (string.IsNullOrEmpty(txtSongPath.Text.Trim()))
                {
                    txtSongPath.Focus();
                    txtSongPath.SelectAll();
                    MessageBox.Show("请先打开一首歌曲或视频文件!", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (!TxtCheck()) return;
                Song song = GetSong();
                // Convert.ToInt32 drops leading zeros, so "00800004" matches a stored 800004. The
                // number is known to be non-empty here because TxtCheck passed.
                if (listSongNumber.Contains(Convert.ToInt32(song.Number)))
                {
                    txtSongCode.Focus();
                    txtSongCode.SelectAll();
                    MessageBox.Show("歌号重复，请重新输入!", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                string[] song_array = song.GetSongArray();
                listSongNumber.Add(Convert.ToInt32(song_array[0].Trim()));
                dgvMain.Rows.Add(song_array);
                // Clearing CurrentCell leaves no current row, so modify and delete need a fresh
                // click after an add.
                dgvMain.CurrentCell = null;
                // Opened in append mode, so earlier lines are kept. Each writer is closed before
                // the next file is opened.
                StreamWriter sw = new StreamWriter(strAddSongTxt, true, System.Text.Encoding.UTF8);
                sw.WriteLine(song.GetSongLine());
                sw.Close();
                sw.Dispose();
                // Each record is the number followed by song.LineEnd. SeekAndDeleteSongNoArray
                // expects every record to end with a carriage return and line feed.
                StreamWriter sd = new StreamWriter(strDelSongTxt, true, System.Text.Encoding.UTF8);
                sd.Write(song.Number + song.LineEnd);
                sd.Close();
                sd.Dispose();
                ClearData();
                // Runs after the new number is in the list, so the suggestion moves past it when
                // it is the largest; adding 800004 suggests "00800005".
                QueryNextSongNumber();
                txtSongCode.Text = this.nextSongNumber.ToString("d8");
                //添加文件到加歌文件夹
                // A file left in addsong under this number is replaced by the chosen one.
                File.Copy(this.OpenSongPath, batchAddSongPath + "\\addsong\\" + song.Number + Path.GetExtension(this.OpenSongPath), true);
                MessageBox.Show("添加成功!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
        #region 修改一行
        /// <summary>
        /// Rewrites the selected song. Its number must equal strSongNumber, which only a row click
        /// or a delete sets, so an edited number stops here. Modifying before any row was clicked
        /// also stops here.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            // The code treats the grid's last row as the empty new-row entry. Choosing it, having
            // no current row or having no rows ends the edit with a message.
            if (dgvMain.Rows.Count <= 0 || dgvMain.CurrentRow == null || dgvMain.CurrentRow.Index == dgvMain.Rows.Count - 1)
            {
                MessageBox.Show("请选中一行歌曲数据！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                if (!TxtCheck()) return;
                Song song = GetSong();
                //是否修改了歌号
                if (!song.Number.Equals(strSongNumber))
                {
                    MessageBox.Show("歌号不能修改！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The new line is compared with the line captured at click time. An unchanged form
                // ends here without touching the file.
                string strsong_temp = song.GetSongLine();
                //是否有修改数据
                if (strsong_temp.Equals(strSongLine))
                {
                    MessageBox.Show("你还没有修改数据！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Cells are updated in place from the form with the same blank-to-empty rule as
                // GetSong, so the grid shows indexes, not item text. The number cell is left as it
                // is.
                dgvMain.CurrentRow.Cells[1].Value = this.txtSongName.Text.Trim();
                dgvMain.CurrentRow.Cells[2].Value = this.txtSinger.Text.Trim();
                dgvMain.CurrentRow.Cells[3].Value = this.cmbLanguage.SelectedIndex == -1 || this.cmbLanguage.SelectedIndex == 0 ? "" : this.cmbLanguage.SelectedIndex.ToString();
                dgvMain.CurrentRow.Cells[4].Value = this.cmbMovieType.SelectedIndex == -1 || this.cmbMovieType.SelectedIndex == 0 ? "" : this.cmbMovieType.SelectedIndex.ToString();
                dgvMain.CurrentRow.Cells[5].Value = this.cmbDanceType.SelectedIndex == -1 || this.cmbDanceType.SelectedIndex == 0 ? "" : this.cmbDanceType.SelectedIndex.ToString();
                dgvMain.CurrentRow.Cells[6].Value = this.cmbSongType.SelectedIndex == -1 || this.cmbSongType.SelectedIndex == 0 ? "" : this.cmbSongType.SelectedIndex.ToString();
                dgvMain.CurrentRow.Cells[7].Value = this.cmbPopularType.SelectedIndex == -1 || this.cmbPopularType.SelectedIndex == 0 ? "" : this.cmbPopularType.SelectedIndex.ToString();
                dgvMain.CurrentRow.Cells[8].Value = this.cmbPictureType.SelectedIndex == -1 || this.cmbPictureType.SelectedIndex == 0 ? "" : this.cmbPictureType.SelectedIndex.ToString();
                dgvMain.CurrentRow.Cells[9].Value = this.txtVoice.Text.Trim();
                dgvMain.CurrentRow.Cells[10].Value = this.txtSongWordCount.Text.Trim();
                dgvMain.CurrentRow.Cells[11].Value = this.cmbYuanPanChang.SelectedIndex == -1 || this.cmbYuanPanChang.SelectedIndex == 0 ? "" : this.cmbYuanPanChang.SelectedIndex.ToString();
                dgvMain.CurrentRow.Cells[12].Value = this.cmbHuaZhi.SelectedIndex == -1 || this.cmbHuaZhi.SelectedIndex == 0 ? "" : this.cmbHuaZhi.SelectedIndex.ToString();
                // Opened without append, so addsong.txt is rebuilt from every grid row except the
                // empty last one. delsong.txt and the media file stay as they are, since the
                // number cannot change.
                StreamWriter sw = new StreamWriter(strAddSongTxt, false, System.Text.Encoding.UTF8);
                foreach (DataGridViewRow dgvRow in this.dgvMain.Rows)
                {
                    if (dgvRow.Index != this.dgvMain.Rows.Count - 1)
                    {
                        StringBuilder sum = new StringBuilder();
                        // Builds "|number|name|singer|...|quality|||". Each of cells 0 to 12 is
                        // followed by a pipe, and an empty cell adds only the pipe. For example, a
                        // row with 00800004, Song, Singer, language 1 and the rest empty becomes
                        // "|00800004|Song|Singer|1|" followed by eleven more pipes.
                        sum.Append("|");
                        sum.Append(dgvRow.Cells[0].Value.ToString() + "|");
                        sum.Append(dgvRow.Cells[1].Value.ToString() + "|");
                        sum.Append(dgvRow.Cells[2].Value.ToString() + "|");
                        sum.Append(dgvRow.Cells[3].Value.ToString() + "|");
                        sum.Append(string.IsNullOrEmpty(dgvRow.Cells[4].Value.ToString()) ? "|" : dgvRow.Cells[4].Value.ToString() + "|");
                        sum.Append(string.IsNullOrEmpty(dgvRow.Cells[5].Value.ToString()) ? "|" : dgvRow.Cells[5].Value.ToString() + "|");
                        sum.Append(string.IsNullOrEmpty(dgvRow.Cells[6].Value.ToString()) ? "|" : dgvRow.Cells[6].Value.ToString() + "|");
                        sum.Append(string.IsNullOrEmpty(dgvRow.Cells[7].Value.ToString()) ? "|" : dgvRow.Cells[7].Value.ToString() + "|");
                        sum.Append(string.IsNullOrEmpty(dgvRow.Cells[8].Value.ToString()) ? "|" : dgvRow.Cells[8].Value.ToString() + "|");
                        sum.Append(string.IsNullOrEmpty(dgvRow.Cells[9].Value.ToString()) ? "|" : dgvRow.Cells[9].Value.ToString() + "|");
                        sum.Append(string.IsNullOrEmpty(dgvRow.Cells[10].Value.ToString()) ? "|" : dgvRow.Cells[10].Value.ToString() + "|");
                        sum.Append(string.IsNullOrEmpty(dgvRow.Cells[11].Value.ToString()) ? "|" : dgvRow.Cells[11].Value.ToString() + "|");
                        sum.Append(string.IsNullOrEmpty(dgvRow.Cells[12].Value.ToString()) ? "|" : dgvRow.Cells[12].Value.ToString() + "|");
                        sum.Append("||");
                        sw.WriteLine(sum.ToString());
                    }
                }
                sw.Close();
                sw.Dispose();
                // ClearData does not touch strSongNumber or strSongLine; they keep the values from
                // the last click.
                ClearData();
                MessageBox.Show("修改成功!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
        #region 删除歌号文件
        /// <summary>
        /// Removes one record from the raw bytes of delsong.txt and writes the result back to
        /// strDelSongTxt. Records start at offset 3, after the 3-byte UTF-8 mark that StreamWriter
        /// writes at the start of a new file, and each one runs to its line feed. The number in each
        /// record, without CRLF, is compared with the search bytes, both decoded as UTF-8. Only the
        /// first matching record is removed. When nothing matches, the file is left as it is.
        /// </summary>
        private void SeekAndDeleteSongNoArray(ref byte[] byteSongNo, byte[] byteCurrentSongNo)
        {
            // Stays -1 when no record matches, and the rewrite is then skipped.
            int startindex = -1;
            // The number's bytes plus carriage return and line feed: ten bytes for an 8-digit number,
            // fewer for a shorter one, so each record is measured up to its line feed.
            int songNoSectorLength = 10;
            int songNoLength;
            //文件开始编码非数字
            int songNoIndex = Encoding.UTF8.GetPreamble().Length;
            //得到要删除歌曲数据的起始位置
            while (songNoIndex < byteSongNo.Length)
            {
                // Worked example: a record "00800004" plus CRLF at offset 3 has its line feed at
                // byte 12. The length is 12 + 1 - 3 = 10, and the number part is 10 - 2 = 8 bytes.
                songNoSectorLength = Array.IndexOf(byteSongNo, (byte)10, songNoIndex) + 1 - songNoIndex;
                songNoLength = songNoSectorLength - 2;
                if (Encoding.UTF8.GetString(byteSongNo, songNoIndex, songNoLength).Equals(Encoding.UTF8.GetString(byteCurrentSongNo)))
                {
                    //放到截掉的起始记录
                    startindex = songNoIndex;
                    // The break keeps songNoSectorLength at the matched record's length, which the
                    // copy below relies on.
                    break;
                }
                songNoIndex += songNoSectorLength;
            }
            if (startindex > -1)
            {
                //新建一个数组，这个数组的长度等于原数组的长度减少每首歌曲编号所长的字节数
                byte[] bytetemp = new byte[byteSongNo.Length - songNoSectorLength];
                //循环将起始位置前的字节复制过来
                if (startindex >= 0)
                    for (songNoIndex = 0; songNoIndex < startindex; songNoIndex++)
                    {
                        // Bytes before the record, including the 3-byte mark, keep their offsets.
                        bytetemp[songNoIndex] = byteSongNo[songNoIndex];
                    }
                //循环将结束位置后的字节复制过来
                for (songNoIndex = startindex + songNoSectorLength; songNoIndex < byteSongNo.Length; songNoIndex++)
                {
                    // Bytes after the record move left by its length, which closes the gap.
                    bytetemp[songNoIndex - songNoSectorLength] = byteSongNo[songNoIndex];
                }
                //重写文件
                File.WriteAllBytes(strDelSongTxt, bytetemp);
            }
        }
        #endregion
        #region 删除一首歌曲
        /// <summary>
        /// Deletes the selected song from the list, the media file, the grid, addsong.txt and
        /// delsong.txt, in that order. Nothing happens unless the number of the current row is in
        /// listSongNumber.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same guard as the modify handler, but here a failed guard does nothing
                // and shows no message.
                if (dgvMain.Rows.Count > 0 && dgvMain.CurrentRow != null && dgvMain.CurrentRow.Index != dgvMain.Rows.Count - 1)
                {
                    if (MessageBox.Show("你确定要删除这首歌曲吗?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        //方向键换行时不经过单击,以当前行的歌号为准
                        strSongNumber = dgvMain.CurrentRow.Cells["歌号"].Value.ToString();
                        // A number that is not in the list ends the handler silently, after the
                        // confirmation.
                        if (listSongNumber.Contains(Convert.ToInt32(strSongNumber.Trim())))
                        {
                            //删除数字列表中相应数据
                            listSongNumber.Remove(Convert.ToInt32(strSongNumber.Trim()));
                            //删除文件
                            string[] files = Directory.GetFiles(batchAddSongPath + "\\addsong", strSongNumber + ".*");
                            if (files.Length > 0)
                            {
                                File.Delete(files[0]);
                            }
                            // The row is removed first so the rewrite below no longer includes it.
                            this.dgvMain.Rows.RemoveAt(dgvMain.CurrentRow.Index);
                            // Uses the same line format and the same skipping of the empty last
                            // row as btnModify_Click.
                            StreamWriter sw = new StreamWriter(strAddSongTxt, false, System.Text.Encoding.UTF8);
                            foreach (DataGridViewRow dgvRow in this.dgvMain.Rows)
                            {
                                if (dgvRow.Index != this.dgvMain.Rows.Count - 1)
                                {
                                    StringBuilder sum = new StringBuilder();
                                    sum.Append("|");
                                    sum.Append(dgvRow.Cells[0].Value.ToString() + "|");
                                    sum.Append(dgvRow.Cells[1].Value.ToString() + "|");
                                    sum.Append(dgvRow.Cells[2].Value.ToString() + "|");
                                    sum.Append(dgvRow.Cells[3].Value.ToString() + "|");
                                    sum.Append(string.IsNullOrEmpty(dgvRow.Cells[4].Value.ToString()) ? "|" : dgvRow.Cells[4].Value.ToString() + "|");
                                    sum.Append(string.IsNullOrEmpty(dgvRow.Cells[5].Value.ToString()) ? "|" : dgvRow.Cells[5].Value.ToString() + "|");
                                    sum.Append(string.IsNullOrEmpty(dgvRow.Cells[6].Value.ToString()) ? "|" : dgvRow.Cells[6].Value.ToString() + "|");
                                    sum.Append(string.IsNullOrEmpty(dgvRow.Cells[7].Value.ToString()) ? "|" : dgvRow.Cells[7].Value.ToString() + "|");
                                    sum.Append(string.IsNullOrEmpty(dgvRow.Cells[8].Value.ToString()) ? "|" : dgvRow.Cells[8].Value.ToString() + "|");
                                    sum.Append(string.IsNullOrEmpty(dgvRow.Cells[9].Value.ToString()) ? "|" : dgvRow.Cells[9].Value.ToString() + "|");
                                    sum.Append(string.IsNullOrEmpty(dgvRow.Cells[10].Value.ToString()) ? "|" : dgvRow.Cells[10].Value.ToString() + "|");
                                    sum.Append(string.IsNullOrEmpty(dgvRow.Cells[11].Value.ToString()) ? "|" : dgvRow.Cells[11].Value.ToString() + "|");
                                    sum.Append(string.IsNullOrEmpty(dgvRow.Cells[12].Value.ToString()) ? "|" : dgvRow.Cells[12].Value.ToString() + "|");
                                    sum.Append("||");
                                    sw.WriteLine(sum.ToString());
                                }

                            }
                            sw.Close();
                            sw.Dispose();
                            //从删歌文件中删除该歌号
                            Song song = GetSong();
                            song.Number = strSongNumber;
                            byte[] currentSongNoByte = song.GetSongNoByte();
                            // The whole file is read into memory, and SeekAndDeleteSongNoArray
                            // writes the shortened bytes back.
                            byte[] songnolist = File.ReadAllBytes(strDelSongTxt);
                            SeekAndDeleteSongNoArray(ref songnolist, currentSongNoByte);
                            dgvMain.CurrentCell = null;
                            ClearData();
                            MessageBox.Show("删除成功!", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        #endregion
        #region 关闭程序
        /// <summary>
        /// Finishes the batch. It turns editing off, allows a new folder choice, saves the
        /// suggested number and empties the grid and form. listSongNumber is cleared only when the
        /// next folder is chosen.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.btnAdd.Enabled = false;
            this.btnModify.Enabled = false;
            this.btnDelete.Enabled = false;
            this.btnBatchAdd.Enabled = true;
            string strfile = batchAddSongPath + "\\addsong\\msNo.txt";
            // The number is saved only when msNo.txt already exists. btnBatchAdd_Click creates
            // that file the first time a folder is used.
            if (File.Exists(strfile))
                writeSongNo(strfile, this.nextSongNumber.ToString("d8"));
            dgvMain.Rows.Clear();//清空该控件
            this.ClearData();
            MessageBox.Show("继续选目录可以制作新的批量歌单或关闭软件.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion
        #region 歌曲名称改变时，歌曲字数自动变化
        /// <summary>
        /// Fills the word count from the trimmed name. A name without spaces counts its characters;
        /// otherwise the count is the number of space-separated parts. Both are capped at 9.
        /// </summary>
        private void txtSongName_TextChanged(object sender, EventArgs e)
        {
            string songname = this.txtSongName.Text.Trim();
            string[] words = songname.Split(' ');


            // Examples: "月亮代表我的心" has no space and 7 characters, giving 7. "abcdefghijkl" gives 9,
            // and "You Are My Sunshine" gives 4. Split keeps empty parts, so "a  b" with two
            // spaces gives 3.
            if (words.Length == 1)
            {
                // An empty name also splits into one part, so that case is handled in this branch.
                if (string.IsNullOrEmpty(this.txtSongName.Text.Trim()))
                {
                    this.txtSongWordCount.Text = string.Empty;
                }
                else if (songname.Length > 9)
                {
                    this.txtSongWordCount.Text = "9";
                }
                else
                {
                    this.txtSongWordCount.Text = Convert.ToString(this.txtSongName.Text.Trim().Length);
                }
            }
            else
            {
                if (words.Length > 9)
                {
                    this.txtSongWordCount.Text = "9";
                }
                else
                {
                    this.txtSongWordCount.Text = Convert.ToString(words.Length);
                }
            }
        }

        #endregion
        #region 选中一行
        /// <summary>
        /// Loads the clicked row into the form for modify or delete, and records strSongNumber and
        /// strSongLine.
        /// </summary>
        private void dgvMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvMain.Rows.Count > 0)
                {
                    // When there is only one row, it is the empty new-row entry.
                    if (dgvMain.Rows.Count == 1)
                    {
                        ClearData();
                        return;
                    }
                    // Clicking the empty last row starts a new song with a freshly computed
                    // suggested number.
                    if (dgvMain.CurrentRow.Index == dgvMain.Rows.Count - 1)
                    {
                        ClearData();
                        QueryNextSongNumber();
                        txtSongCode.Text = nextSongNumber.ToString("d8");
                        return;
                    }
                    if (dgvMain.CurrentRow != null)
                    {
                        DataGridViewRow dgvRow = dgvMain.CurrentRow;

                        this.txtSongCode.Text = dgvRow.Cells["歌号"].Value.ToString();
                        this.strSongNumber = dgvRow.Cells["歌号"].Value.ToString();
                        // Unhooked so that setting the name does not recompute the word count. The
                        // stored count is copied from the grid a few steps later.
                        this.txtSongName.TextChanged -= new EventHandler(txtSongName_TextChanged);
                        this.txtSongName.Text = dgvRow.Cells["歌名"].Value.ToString().Trim();
                        this.txtSongName.TextChanged += new EventHandler(txtSongName_TextChanged);
                        this.txtSinger.Text = dgvRow.Cells["歌星"].Value.ToString();
                        // Drop-down cells hold indexes as text. An empty cell means none, and any
                        // other value becomes SelectedIndex directly; for example, "2" selects the
                        // third item.
                        switch (dgvRow.Cells["语别分类"].Value.ToString().Trim())
                        {
                            case "": this.cmbLanguage.SelectedIndex = -1; break;
                            default: this.cmbLanguage.SelectedIndex = Convert.ToInt32(dgvRow.Cells["语别分类"].Value); break;
                        }
                        switch (dgvRow.Cells["电影分类"].Value.ToString().Trim())
                        {
                            case "": this.cmbMovieType.SelectedIndex = -1; break;
                            default: this.cmbMovieType.SelectedIndex = Convert.ToInt32(dgvRow.Cells["电影分类"].Value); break;
                        }
                        switch (dgvRow.Cells["舞曲分类"].Value.ToString().Trim())
                        {
                            case "": this.cmbDanceType.SelectedIndex = -1; break;
                            default: this.cmbDanceType.SelectedIndex = Convert.ToInt32(dgvRow.Cells["舞曲分类"].Value); break;
                        }
                        switch (dgvRow.Cells["曲种分类"].Value.ToString().Trim())
                        {
                            case "": this.cmbSongType.SelectedIndex = -1; break;
                            default: this.cmbSongType.SelectedIndex = Convert.ToInt32(dgvRow.Cells["曲种分类"].Value); break;
                        }
                        this.txtSongWordCount.Text = dgvRow.Cells["歌曲字数"].Value.ToString();
                        switch (dgvRow.Cells["流行分类"].Value.ToString().Trim())
                        {
                            case "": this.cmbPopularType.SelectedIndex = -1; break;
                            default: this.cmbPopularType.SelectedIndex = Convert.ToInt32(dgvRow.Cells["流行分类"].Value); break;
                        }
                        switch (dgvRow.Cells["画面类型"].Value.ToString().Trim())
                        {
                            case "": this.cmbPictureType.SelectedIndex = -1; break;
                            default: this.cmbPictureType.SelectedIndex = Convert.ToInt32(dgvRow.Cells["画面类型"].Value); break;
                        }
                        txtVoice.Text = dgvRow.Cells["最大音量"].Value.ToString();
                        switch (dgvRow.Cells["原伴唱信息"].Value.ToString().Trim())
                        {
                            case "": this.cmbYuanPanChang.SelectedIndex = -1; break;
                            default: this.cmbYuanPanChang.SelectedIndex = Convert.ToInt32(dgvRow.Cells["原伴唱信息"].Value); break;
                        }
                        switch (dgvRow.Cells["画质"].Value.ToString().Trim())
                        {
                            case "": this.cmbHuaZhi.SelectedIndex = -1; break;
                            default: this.cmbHuaZhi.SelectedIndex = Convert.ToInt32(dgvRow.Cells["画质"].Value); break;
                        }
                        //获取当前歌曲信息,方便修改时判断数据是否改变
                        currentSong = GetSong();
                        // Built through GetSong, so it uses the same trimming and blank rules as
                        // the line built at modify time. The two lines compare equal when nothing
                        // was changed.
                        strSongLine = currentSong.GetSongLine();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion
        #region 批量加歌
        /// <summary>
        /// Opens or sets up a batch folder. The buttons switch to editing mode, and the list and
        /// grid are emptied. The addsong folder, addsong.txt and delsong.txt are created if
        /// missing, and addsong.txt is loaded. The suggested number is read from msNo.txt, or set
        /// to 800000 for a new folder.
        /// </summary>
        private void btnBatchAdd_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog folderdialog = new FolderBrowserDialog();
                folderdialog.Description = "请选择空间充足的批量加歌目录，如果批量加歌目录及加歌文件存在，则打开已存在的，否则系统将在打开的目录中自动创建addsong文件夹及加歌文件！"; // 选择目录说明
                if (folderdialog.ShowDialog() == DialogResult.OK)
                {
                    this.btnAdd.Enabled = true;
                    this.btnModify.Enabled = true;
                    this.btnDelete.Enabled = true;
                    this.btnBatchAdd.Enabled = false;
                    this.listSongNumber.Clear();
                    this.dgvMain.Rows.Clear();


                    this.strUpath = folderdialog.SelectedPath;
                    this.batchAddSongPath = this.strUpath;
                    if (!Directory.Exists(batchAddSongPath + "\\addsong")) //如果不存在就创建文件夹
                    {
                        Directory.CreateDirectory(batchAddSongPath + "\\addsong");
                    }
                    //创建加歌文件
                    strAddSongTxt = batchAddSongPath + "\\addsong\\addsong.txt";
                    //创建删除加歌文件
                    strDelSongTxt = batchAddSongPath + "\\addsong\\delsong.txt";
                    if (!File.Exists(strAddSongTxt))
                    {
                        // File.Create returns an open stream. Closing it at once lets the readers
                        // and writers below open the file.
                        File.Create(strAddSongTxt).Close();

                    }
                    if (!File.Exists(strDelSongTxt))
                    {
                        File.Create(strDelSongTxt).Close();
                    }
                    //读文件
                    StreamReader sr = new StreamReader(strAddSongTxt, System.Text.Encoding.UTF8);
                    string line;
                    string[] songLines;
                    try
                    {
                        // Reading stops at the end of the file or at the first empty line,
                        // whichever comes first, so lines after a blank one are not loaded.
                        while (!string.IsNullOrEmpty(line = sr.ReadLine()))
                        {
                            // Only lines wrapped in "|" are taken. The two Substring calls remove one
                            // character from each end, so "|n|...|h|||" becomes "n|...|h||". Splitting
                            // that gives 13 fields plus two empty fields, and the grid has columns for
                            // them.
                            if (line[0] == '|' && line[line.Length - 1] == '|')
                            {
                                line = line.Substring(1, line.Length - 1);
                                line = line.Substring(0, line.Length - 1);
                                songLines = line.Split('|');
                                dgvMain.Rows.Add(songLines);
                                // Convert.ToInt32 throws on a first field that is not a number. The
                                // catch below then shows the whole exception, and the file is closed first.
                                listSongNumber.Add(Convert.ToInt32(songLines[0].Trim()));
                            }
                        }
                    }
                    finally
                    {
                        sr.Close();
                    }
                    // Nothing is selected after loading, so modify and delete need a click first.
                    dgvMain.CurrentCell = null;
                    //读取最后的歌号文件
                    string strfile = batchAddSongPath + "\\addsong\\msNo.txt";
                    if (File.Exists(strfile))
                    {
                        // After a reload, the box shows the saved number as stored, not one above
                        // the largest loaded number. QueryNextSongNumber runs only on later
                        // actions.
                        this.nextSongNumber = ReadSongNo(strfile);
                        this.txtSongCode.Text = this.nextSongNumber.ToString("d8");
                    }
                    else
                    {
                        // A new folder starts at 800000, shown as "00800000". It also gets an
                        // empty msNo.txt, so that later saves find the file.
                        this.nextSongNumber = 800000;
                        this.txtSongCode.Text = this.nextSongNumber.ToString("d8");
                        File.Create(strfile).Close();
                    }

                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this one shows the full exception text, including a
                // failed number conversion while loading.
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region 输入歌曲编号事件
        /// <summary>
        /// Shared by the song-number box and the volume box; setting Handled to true drops the key.
        /// Char.IsNumber also accepts Unicode number characters other than 0 to 9.
        /// </summary>
        private void txtSongCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsNumber(e.KeyChar) || (e.KeyChar == (char)Keys.Enter) || (e.KeyChar == (char)Keys.Back)))
            {
                MessageBox.Show("歌曲编号为数字，请输入数字!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                e.Handled = true;
            }
        }
        #endregion
        #region 写入最后的歌号
        /// <summary>
        /// 保存歌号，专为打开该软件继续保存歌号功能
        /// </summary>
        /// <param name="strfilename">要保存的歌号文件存放的位置</param>
        /// <param name="strcount">当前歌号</param>
        private void writeSongNo(string strfilename, string strcount)
        {
            // The number is written on one line as Base64 of its ASCII digits, the format that
            // ReadSongNo decodes.
            FileStream fs = new FileStream(strfilename, FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite);
            StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Default);

            byte[] bstr = Encoding.ASCII.GetBytes(strcount);
            sw.WriteLine(Convert.ToBase64String(bstr));
            sw.Close();
            fs.Close();
        }

        #endregion
        #region 读歌号
        /// <summary>
        /// Returns the value of the last non-empty line, reading until an empty line or the end of
        /// the file. A line whose decoded text is not an integer gives 0, as TryParse does on
        /// failure. An empty file also returns 0, which shows as "00000000".
        /// </summary>
        public static int ReadSongNo(string strfilename)
        {
            int out_songno = 0;
            FileStream fs1 = new FileStream(strfilename, FileMode.OpenOrCreate, FileAccess.Read, FileShare.Read);
            StreamReader sr1 = new StreamReader(fs1, System.Text.Encoding.Default);
            string strline = string.Empty;
            while (!string.IsNullOrEmpty(strline = sr1.ReadLine()))
            {
                byte[] astr = Convert.FromBase64String(strline);
                Int32.TryParse(Encoding.ASCII.GetString(astr), out out_songno);
            }
            sr1.Close();
            fs1.Close();
            return out_songno;
        }
        #endregion
        #region 关闭前提示
        /// <summary>
        /// Saves the suggested number on exit in the same way btnClose_Click does, when the
        /// folder's msNo.txt exists.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            string strfile = batchAddSongPath + "\\addsong\\msNo.txt";

            if (File.Exists(strfile)) writeSongNo(strfile, this.nextSongNumber.ToString("d8"));
        }
        #endregion

    }
}
