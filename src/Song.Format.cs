using System.Text;

namespace AddSongForAndroid
{
    /// <summary>
    /// 添加歌曲格式类
    /// </summary>
    public partial class Song
    {
        public string LineEnd
        {
            get
            {
                // Every line this class ends is a Windows-style "\r\n" whatever the host's Environment.NewLine is.
                return "\r\n";
            }
        }

        /// <summary>
        /// 添加歌曲字符串格式
        /// </summary>
        /// <returns></returns>
        public string GetSongLine()
        {
            // The output is a leading "|", then thirteen fields each followed by "|", then "||".
            // With Number "1", SongName "A" and the rest empty, the result is "|1|A" followed by
            // 14 pipes.
            StringBuilder Temp1 = new StringBuilder();
            Temp1.Append("|");
            Temp1.Append(Number + "|");
            Temp1.Append(SongName + "|");
            // The checks give the same text as appending the value plus "|" directly, since a null
            // string concatenates as empty. A missing field still takes one "|", so the column
            // count never shifts. Number and SongName above are appended without a check
            // for the same reason.
            Temp1.Append(string.IsNullOrEmpty(Singer) ? "|" : Singer + "|");
            Temp1.Append(string.IsNullOrEmpty(Language) ? "|" : Language + "|");
            Temp1.Append(string.IsNullOrEmpty(MovieType) ? "|" : MovieType + "|");
            Temp1.Append(string.IsNullOrEmpty(DanceType) ? "|" : DanceType + "|");
            Temp1.Append(string.IsNullOrEmpty(SongCatory) ? "|" : SongCatory + "|");
            Temp1.Append(string.IsNullOrEmpty(PopularType) ? "|" : PopularType + "|");
            Temp1.Append(string.IsNullOrEmpty(PictureType) ? "|" : PictureType + "|");
            Temp1.Append(string.IsNullOrEmpty(Voice) ? "|" : Voice + "|");
            Temp1.Append(string.IsNullOrEmpty(WordCount) ? "|" : WordCount + "|");
            Temp1.Append(string.IsNullOrEmpty(YuanPanChang) ? "|" : YuanPanChang + "|");
            Temp1.Append(string.IsNullOrEmpty(HuaZhi) ? "|" : HuaZhi + "|");
            Temp1.Append("||");
            return Temp1.ToString();
        }

        /// <summary>
        /// 添加歌曲字符串格式(尾部含换行符)
        /// </summary>
        /// <returns></returns>
        public string GetSongLineEnter()
        {
            // The same text as GetSongLine, each field followed by "|", then CR LF. Null fields
            // become empty text.
            return "|" + Number + "|"
                + SongName + "|"
                + Singer + "|"
                + Language + "|"
                + MovieType + "|"
                + DanceType + "|"
                + SongCatory + "|"
                + PopularType + "|"
                + PictureType + "|"
                + Voice + "|"
                + WordCount + "|"
                + YuanPanChang + "|"
                + HuaZhi + "|"
                + "||"
                + LineEnd;
        }

        /// <summary>
        /// 添加歌曲字符串数组
        /// </summary>
        /// <returns></returns>
        public string[] GetSongArray()
        {
            // The array has 15 elements: the thirteen fields in line order, then two empty strings
            // that stand for the "||" tail. Null fields stay null here and are not turned into
            // empty strings.
            return new string[]{
                Number,
                SongName ,
                Singer ,
                Language ,
                MovieType ,
                DanceType ,
                SongCatory ,
                PopularType ,
                PictureType ,
                Voice ,
                WordCount ,
                YuanPanChang ,
                HuaZhi ,
                "" ,
                ""  
             };
        }

        /// <summary>
        /// 添加歌曲字符串数组(尾部含换行符)
        /// </summary>
        /// <returns></returns>
        public string[] GetSongArrayEnter()
        {
            // This array has the same 15 elements as GetSongArray plus a 16th that holds CR LF, so
            // callers that join it must not add their own line break.
            return new string[]{
                Number,
                SongName ,
                Singer ,
                Language ,
                MovieType ,
                DanceType ,
                SongCatory ,
                PopularType ,
                PictureType ,
                Voice ,
                WordCount ,
                YuanPanChang ,
                HuaZhi ,
                "" ,
                "",
                LineEnd//尾部添加换行符
             };
        }

        /// <summary>
        /// 添加歌曲字符串格式(byte格式)
        /// </summary>
        /// <returns></returns>
        public byte[] GetSongByte()
        {
            StringBuilder Temp1 = new StringBuilder();
            Temp1.Append("|");
            Temp1.Append(Number + "|");
            Temp1.Append(SongName + "|");
            Temp1.Append(string.IsNullOrEmpty(Singer) ? "|" : Singer + "|");
            Temp1.Append(string.IsNullOrEmpty(Language) ? "|" : Language + "|");
            Temp1.Append(string.IsNullOrEmpty(MovieType) ? "|" : MovieType + "|");
            Temp1.Append(string.IsNullOrEmpty(DanceType) ? "|" : DanceType + "|");
            Temp1.Append(string.IsNullOrEmpty(SongCatory) ? "|" : SongCatory + "|");
            Temp1.Append(string.IsNullOrEmpty(PopularType) ? "|" : PopularType + "|");
            Temp1.Append(string.IsNullOrEmpty(PictureType) ? "|" : PictureType + "|");
            Temp1.Append(string.IsNullOrEmpty(Voice) ? "|" : Voice + "|");
            Temp1.Append(string.IsNullOrEmpty(WordCount) ? "|" : WordCount + "|");
            Temp1.Append(string.IsNullOrEmpty(YuanPanChang) ? "|" : YuanPanChang + "|");
            Temp1.Append(string.IsNullOrEmpty(HuaZhi) ? "|" : HuaZhi + "|");
            Temp1.Append("||");
            // This must produce the same text as GetSongLine, so any change to the field order or
            // separators has to be made in both places. Encoding.UTF8.GetBytes writes no
            // byte-order mark.
            return Encoding.UTF8.GetBytes(Temp1.ToString());
        }

        /// <summary>
        /// 歌曲编号byte格式
        /// </summary>
        /// <returns></returns>
        public byte[] GetSongNoByte()
        {
            // Encoding.GetBytes throws ArgumentNullException when Number is null, so Number must
            // be set before this call.
            return Encoding.UTF8.GetBytes(Number);
        }

        /// <summary>
        /// 歌曲编号添加换行符byte格式
        /// </summary>
        /// <returns></returns>
        public byte[] GetSongNo_LineEndByte()
        {
            // Concatenation turns a null Number into empty text, so this call returns just the CR
            // LF bytes instead of throwing.
            return Encoding.UTF8.GetBytes(Number + LineEnd);
        }
    }
}
