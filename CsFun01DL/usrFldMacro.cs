/*
 * A macro name paired with the folder it stands for; both default to "", and it is the element
 * type of the list written to the XML definition file.
 */
namespace CsFun01DL
{
    //------------------------------------------------------------------------
    //  ユーザ定義のフォルダマクロ(マクロ名とフォルダ)
    //------------------------------------------------------------------------
    public class usrFldMacro
    {
        public string MacroName { get; set; } = "";      //例) :WorkFolder:
        public string FolderName { get; set; } = "";     //マクロが指すフォルダパス
    }
}
