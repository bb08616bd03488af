using System.Text;

namespace AddSongForAndroid
{
    /// <summary>
    /// 歌曲信息
    /// </summary>
    public class Song
    {
        #region 公用变量
        /// <summary>
        /// 歌号
        /// </summary>
        public string Number;
        /// <summary>
        /// 歌曲名称
        /// </summary>
        public string SongName;
        /// <summary>
        /// 歌星
        /// </summary>
        public string Singer;
        /// <summary>
        /// 语言分类
        /// </summary>
        public string Language;
        /// <summary>
        /// 电影分类
        /// </summary>
        public string MovieType;
        /// <summary>
        /// 舞曲分类
        /// </summary>
        public string DanceType;
        /// <summary>
        /// 曲种分类
        /// </summary>
        public string SongCatory;
        /// <summary>
        /// 流行分类
        /// </summary>
        public string PopularType;
        /// <summary>
        /// 画面类型
        /// </summary>
        public string PictureType;
        /// <summary>
        /// 最大音量
        /// </summary>
        public string Voice;
        /// <summary>
        /// 歌曲字数
        /// </summary>
        public string WordCount;
        /// <summary>
        /// 原伴唱信息
        /// </summary>
        public string YuanPanChang;
        /// <summary>
        /// 画质
        /// </summary>
        public string HuaZhi;
        #endregion

        #region 内部方法
        /// <summary>
        /// 取得歌曲信息的文字描述
        /// </summary>
        /// <returns>
        ///     歌号
        ///     歌名
        ///     歌星
        ///     语别
        ///     电影
        ///     舞曲
        ///     曲种
        ///     流行
        ///     画面类型
        ///     最大音量
        ///     歌曲字数
        ///     原伴唱信息
        ///     画质
        /// </returns>
        public string[] GetSongArray()
        {
            // The order must match the grid columns 0 to 12, because dgvMain.Rows.Add fills them
            // by position.
            string[] sarray = { this.Number, this.SongName, this.Singer, this.Language, this.MovieType, this.DanceType, this.SongCatory, this.PopularType, this.PictureType, this.Voice, this.WordCount, this.YuanPanChang, this.HuaZhi };
            return sarray;
        }
        #endregion

        #region 对外方法

        /// <summary>
        /// Builds one addsong.txt record. It starts with "|", separates the 13 fields with "|", and
        /// ends with "||". Empty fields keep their slot, so a record always has the same number of
        /// separators. The Modify and Delete rewrites produce the same layout from the grid.
        /// </summary>
        public string GetSongLine()
        {
            return "|" + this.Number.ToString() + "|" + this.SongName + "|" + this.Singer + "|" + this.Language + "|" + this.MovieType + "|" + this.DanceType + "|" + this.SongCatory + "|" + this.PopularType + "|" + this.PictureType + "|"
                        + this.Voice + "|" + this.WordCount + "|" + this.YuanPanChang + "|" + this.HuaZhi + "||";
        }

        /// <summary>
        /// 获取歌曲编码
        /// </summary>
        /// <returns></returns>
        public byte[] GetSongNoByte()
        {
            // Returns the UTF-16 bytes of "|number||". For the 8-digit number 00800001, that is 11
            // characters and 22 bytes.
            string line;
            line = "|" + this.Number + "||";
            byte[] bytesNo = Encoding.Unicode.GetBytes(line);
            return bytesNo;
        }
        #endregion
    }
}
