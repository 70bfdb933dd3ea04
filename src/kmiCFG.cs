/*
 * Holds the contents of the FldMacroCS.cfg settings file: a header string, the saved window
 * position and the macro definition folder.
 */
namespace FldMacroCS
{
    //------------------------------------------------------------------------
    //  環境構成ファイル FldMacroCS.cfg の内容
    //------------------------------------------------------------------------
    public struct kmiCFG
    {
        //このバージョンが書き込むヘッダ(3桁のバージョン、区切り1文字、ツール名)
        public string head;
        //起動位置(負の値は保存位置なし)
        public int left;
        public int top;
        //フォルダマクロ定義保存フォルダ
        public string MacroFolder;

        public kmiCFG(int Left, int Top)
        {
            // Three-digit version, one separator character, then the tool name; this constructor
            // is where the header is set.
            head = "001 FldMacroCS";
            left = Left;
            top = Top;
            MacroFolder = "";
        }
    }
}
