namespace AddSongForAndroid
{
    /// <summary>
    /// 歌曲信息
    /// </summary>
    public partial class Song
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
    }
}
