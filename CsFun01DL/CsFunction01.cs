/*
 * Keeps a list of folder macros, each a name prefix paired with a folder. It loads the list from
 * an XML definition file, saves it back, and rewrites paths that begin with a macro into real
 * paths. DllStartSetup is meant to run first: it settles FolderMacroPathName, falling back to a
 * standard folder under My Documents, and fills FolderMacros through the one static XmlSerializer.
 * MacroListSaving writes that same list to that same path. ExpandMacro is the shared step behind
 * GetPartFromMacroPath and GetRealPathName1st. MacroListEdit hands the list to MacroEditDlg and
 * takes the edited list back only on OK.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;                       //ファイル・ディレクトリ使用
using System.Xml.Serialization;        //定義ファイル(XML)の読み書き

namespace CsFun01DL
{
    //------------------------------------------------------------------------
    //  フォルダマクロ操作ライブラリ CsFun01DL
    //------------------------------------------------------------------------
    public class CsFunction01
    {
        //組み込みマクロ:マイドキュメント
        const string m_MyDocumentMacro = "::MyDocumentFolder:";
        //標準の定義ファイル
        const string m_StdFolderName = "FolderMacros";
        const string m_MacroDefName = "FolderMacros.Xml";
        //定義ファイル(XML)の読み書き
        static readonly XmlSerializer m_MacroXml = new XmlSerializer(typeof(List<usrFldMacro>));

        //このライブラリのファイル名
        public string DLLFileName { get { return "CsFun01DL.dll"; } }

        //パス名の部分指定:フォルダパス
        public readonly int PT_FOLDERPATH = 1;

        //使用中の定義ファイルのフルパス名
        public string FolderMacroPathName { get; set; } = "";
        //アプリケーションのフォルダ(デフォルトフォルダ)
        public string AppStartupFolder { get; set; } = "";
        //定義ファイルから読み込んだフォルダマクロ
        public List<usrFldMacro> FolderMacros { get; set; } = new List<usrFldMacro>();
        //編集ウィンドウの表示位置
        public int FormLeft = 0;
        public int FormTop = 0;

        //------------------------------------------------------------------------
        //  起動時の設定:定義ファイルの決定と読込
        //------------------------------------------------------------------------
        public void DllStartSetup()
        {
            // The folder is taken after macro expansion, so the stored path may itself begin with
            // a macro. An empty FolderMacroPathName yields "", which Directory.Exists rejects, so
            // a first start falls through to the standard folder.
            string defFolder = GetPartFromMacroPath(PT_FOLDERPATH, FolderMacroPathName);
            if (!Directory.Exists(defFolder))
            {
                //標準はマイドキュメントの「FolderMacros」、無ければ作る
                defFolder = GetMyDocumentsPath() + @"\" + m_StdFolderName;
                // CreateDirectory does not fail when the folder already exists, so later starts
                // reuse it.
                Directory.CreateDirectory(defFolder);
                // The path is replaced only in this branch; when the stored folder exists,
                // FolderMacroPathName is kept even if the file itself is absent, and the list then
                // stays empty.
                FolderMacroPathName = defFolder + @"\" + m_MacroDefName;
            }
            // Cleared before reading, so a missing file, or one whose Deserialize throws, leaves
            // an empty list rather than the previous one.
            FolderMacros = new List<usrFldMacro>();
            if (File.Exists(FolderMacroPathName))
            {
                try {
                    using (StreamReader reader = new StreamReader(FolderMacroPathName))
                    {
                        FolderMacros = (List<usrFldMacro>)m_MacroXml.Deserialize(reader);
                    }
                } catch (Exception) {
                    string msg1 =
                        "定義ファイル読み込み時でアクセスエラーが発生しました。\r\n\r\n" +
                        FolderMacroPathName + "\r\n";
                    MessageBox.Show(msg1, "定義ファイル読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        //------------------------------------------------------------------------
        //  定義ファイルへフォルダマクロを上書き保存
        //
        //  帰り値  0:正常, -1:アクセスエラーの発生
        //------------------------------------------------------------------------
        public int MacroListSaving()
        {
            int Ret = 0;
            try {
                // A StreamWriter opened on a path replaces any existing content; if the folder is
                // gone or the file is locked, the constructor throws and -1 is returned.
                using (StreamWriter writer = new StreamWriter(FolderMacroPathName))
                {
                    m_MacroXml.Serialize(writer, FolderMacros);
                }
            } catch (Exception) {
                string msg1 =
                    "定義ファイル書き込み時でアクセスエラーが発生しました。\r\n" +
                     FolderMacroPathName + "\r\n";
                MessageBox.Show(msg1, "定義ファイル書き込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Ret = -1;
            }
            return Ret;
        }

        //------------------------------------------------------------------------
        //  マクロ付きパス名から指定の部分を取り出す
        //------------------------------------------------------------------------
        public string GetPartFromMacroPath(int PartType, string PathName)
        {
            string retVal = "";
            string realPath = ExpandMacro(PathName);
            // Only PT_FOLDERPATH is handled; any other PartType, or a path that expands to "",
            // returns "". Example: with :WorkFolder: set to C:\work, ":WorkFolder:\sub\a.txt"
            // expands to "C:\work\sub\a.txt" and returns "C:\work\sub".
            if ((PartType == PT_FOLDERPATH) && (realPath.Length > 0))
            {
                // Path.GetDirectoryName returns null for a root such as "C:\", so ?? keeps the
                // result a non-null string.
                retVal = Path.GetDirectoryName(realPath) ?? "";
            }
            return retVal;
        }

        //------------------------------------------------------------------------
        //  マクロ付きパス名から実在するパス名を得る
        //  ⅰ.指定のフォルダファイル存在 ⅱ.デフォルトフォルダ ⅲ.マイドキュメント
        //------------------------------------------------------------------------
        public string GetRealPathName1st(string PathName)
        {
            string realPath = ExpandMacro(PathName);
            // First tier: the expanded path itself, whether it names a folder or a file.
            if (Directory.Exists(realPath) || File.Exists(realPath))
            {
                return realPath;
            }
            // Second tier: the application folder, returned whatever path was asked for.
            if (Directory.Exists(AppStartupFolder))
            {
                return AppStartupFolder;
            }
            // Third tier: My Documents, returned without checking that it exists.
            return GetMyDocumentsPath();
        }

        //------------------------------------------------------------------------
        //  フォルダマクロの追加編集ウィンドウ
        //------------------------------------------------------------------------
        public MacroEditDlg MacroListEdit()
        {
            // The dialog only reads this list in its Load handler and builds a new list on OK, so
            // edits made before a cancel never reach the library's list.
            MacroEditDlg myDlg = new MacroEditDlg();
            myDlg.LeftDlg = FormLeft;
            myDlg.TopDlg = FormTop;
            myDlg.FolderMacros = FolderMacros;
            myDlg.ShowDialog();
            // RetStatus is 0 only after OK passes validation; on cancel or window close the
            // library keeps its current list.
            if (myDlg.RetStatus == 0)
            {
                FolderMacros = myDlg.FolderMacros;
            }
            // The closed dialog is returned with its RetStatus and FolderMacros still readable.
            return myDlg;
        }

        //先頭のマクロ名をフォルダに置き換える(組み込みマクロ、ユーザマクロの順)
        private string ExpandMacro(string PathName)
        {
            // The built-in macro is tested before user macros, so a user macro of the same name
            // never overrides it; "::MyDocumentFolder:\a.txt" becomes "<My Documents>\a.txt".
            if (PathName.StartsWith(m_MyDocumentMacro))
            {
                return GetMyDocumentsPath() + PathName.Substring(m_MyDocumentMacro.Length);
            }
            // The first matching macro in list order wins, and only one leading macro is expanded.
            foreach (usrFldMacro macro in FolderMacros)
            {
                // Empty names are skipped because every string starts with "", which would
                // otherwise match any path.
                if ((macro.MacroName.Length > 0) && PathName.StartsWith(macro.MacroName))
                {
                    return macro.FolderName + PathName.Substring(macro.MacroName.Length);
                }
            }
            // A path with no known macro prefix is returned unchanged.
            return PathName;
        }

        private string GetMyDocumentsPath()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        }
    }
}
