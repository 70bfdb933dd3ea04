/*
 * Groups the settings and the text for one save-file dialog run.
 */
namespace FldMacroCS
{
    //------------------------------------------------------------------------
    //  テキストファイル保存ダイアログの設定と保存内容
    //------------------------------------------------------------------------
    public struct stSVINFO
    {
        public string Title;        //ダイアログのタイトル
        public string Name;         //初期ファイル名
        public string Ext;          //既定の拡張子
        public string Filter;       //ファイルの種類
        public string Folder;       //初期フォルダ(マクロ指定可)
        public string Buffer;       //書き込むテキスト
        public bool FlgOver;        //上書き確認

        /// <summary>
        /// A struct's default value would leave every string null; this constructor sets them to ""
        /// and turns overwrite confirmation on.
        /// </summary>
        public stSVINFO(string title)
        {
            Title = title;
            Name = "";
            Ext = "";
            Filter = "";
            Folder = "";
            Buffer = "";
            FlgOver = true;
        }
    }
}
