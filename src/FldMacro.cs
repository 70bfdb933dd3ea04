/*
 * Hosts the main window that chooses the folder holding the folder-macro definition file and hands
 * macro editing, saving and listing to the library object m_CsFun01. On load it reads the binary
 * cfg file beside the executable into m_Cfgs, restores the window position, points
 * m_CsFun01.FolderMacroPathName at the stored folder and calls DllStartSetup before reading the
 * folder back. On closing it writes the position and folder back with WriteCfg. A folder typed or
 * dropped into txStdFolder takes effect only through meSetStdFolder_Click, which repeats the
 * path-then-setup sequence. Other menu handlers open folders through RunProgTool and export the
 * macro list as a Shift-JIS tab-separated text file.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;                       //ファイル・ディレクトリ使用
using System.Media;                    //効果音の再生
using System.Diagnostics;              //ネットワーク(Web)ページ使用
using System.Reflection;               //DLLバージョン情報の取得

using Microsoft.VisualBasic.FileIO;    //SpecialDirectories使用時

using CsFun01DL;

namespace FldMacroCS
{
    public partial class FldMacro : Form
    {
        /// <summary>
        /// One library instance shared by every handler; each place that sets FolderMacroPathName
        /// calls DllStartSetup before reading the folder part back with GetPartFromMacroPath.
        /// </summary>
        CsFunction01 m_CsFun01 = new CsFunction01();

        //----------------------------------------------
        //  システムのグローバル領域[一般項目]
        //----------------------------------------------
        kmiCFG m_Cfgs = new kmiCFG(-1, -1);

        //環境ファイル(Cfg)記述
        string m_CfgFileName = "FldMacroCS.cfg";

        //C#アセンブリ・バージョン番号の記述
        int[] m_VersionNum = new int[4];

        //DLL_ディレクトリ操作ライブラリ_CsFun01のLibVersion()を使用
        int[] m_CsFun01Num = new int[4];

        //定義ファイルの記述
        string m_MacroDefName = "FolderMacros.Xml";
        /// <summary>
        /// Guidance shown read-only in the multiline txTextMessage by FldMacro_Load; each \r\n pair
        /// starts a new line in the box.
        /// </summary>
        string m_TextMessage = "◆上記のフォルダはフォルダマクロの定義ファイル(FolderMacros.Xml)を保存するフォルダを指定します。\r\n" +
                               "デフォルトではマイドキュメントに「FolderMacro」のフォルダを作りこの場所を指定しています。\r\n" +
                               "◆追加できるユーザマクロ名は:(コロン)で始まり:(コロン)で終わります。\r\n" +
                               "例) :WorkFolder: このマクロ名に対して任意のフォルダパスを指定できます。\r\n";


        /// <summary>
        /// Records this assembly's four version parts and those of the library DLL in the startup
        /// folder; m_CsFun01Num is what meVersion_Click formats for the version dialog.
        /// </summary>
        public FldMacro()
        {
            // Must run first so the designer controls and their event wiring exist before anything
            // else touches them.
            InitializeComponent();
            //C#アセンブリ・バージョン番号の記述
            AssemblyName myAssemblyName = Assembly.GetExecutingAssembly().GetName();
            m_VersionNum[0] = myAssemblyName.Version.Major;
            m_VersionNum[1] = myAssemblyName.Version.Minor;
            m_VersionNum[2] = myAssemblyName.Version.Build;
            m_VersionNum[3] = myAssemblyName.Version.Revision;

            //DLL_ディレクトリ操作ライブラリ_CsFun01のバージョン取得
            //     アセンブリ情報が「公開」ならメソッドが使えて参照に加えられ「非公開」なら呼べない!
            string cs01Name = Application.StartupPath + @"\" + m_CsFun01.DLLFileName;
            // GetAssemblyName reads the version from the DLL file's metadata without loading that
            // assembly into this process.
            AssemblyName cs01 = AssemblyName.GetAssemblyName(cs01Name);
            if (cs01 != null)
            {
                m_CsFun01Num[0] = cs01.Version.Major;
                m_CsFun01Num[1] = cs01.Version.Minor;
                m_CsFun01Num[2] = cs01.Version.Build;
                m_CsFun01Num[3] = cs01.Version.Revision;
            }
        }

        //------------------------------------------------------------------------
        //   FldMacroフォーム -> [初期化処理]
        //------------------------------------------------------------------------
        private void FldMacro_Load(object sender, EventArgs e)
        {
            //----------------------------------------------
            //  環境設定の初期化
            //----------------------------------------------
            string cfgName = Application.StartupPath + @"\" + m_CfgFileName;
            // Without a cfg file, m_Cfgs keeps the values it was built with, and the checks below
            // decide from those.
            if (File.Exists(cfgName))
            {
                ReadCfg(cfgName);
            }
            //----------------------------------------------
            //  環境情報に従いFormLocationの設定
            //----------------------------------------------
            if (m_Cfgs.left >= 0) {
                // A negative coordinate means no saved position, so the form keeps its designer
                // placement; 0 is accepted as a real position.
                Left = m_Cfgs.left;
            }
            if (m_Cfgs.top >= 0) {
                Top = m_Cfgs.top;
            }
            //----------------------------------------------
            //  フォルダマクロ定義保存フォルダの設定
            //----------------------------------------------
            //    FolderMacroPathNameは空もしくはCFGのフォルダ設定
            if ((m_Cfgs.MacroFolder.Length > 0) && Directory.Exists(m_Cfgs.MacroFolder))
            {
                m_CsFun01.FolderMacroPathName = m_Cfgs.MacroFolder + @"\" + m_MacroDefName;
            }
            else {
                // An empty or vanished stored folder gives an empty FolderMacroPathName, which is
                // what DllStartSetup receives; the location in effect is read back after setup.
                m_CsFun01.FolderMacroPathName = "";
            }
            //========  CsFun01DL起動前の共通設定
            m_CsFun01.AppStartupFolder = Application.StartupPath;
            // Runs after AppStartupFolder and FolderMacroPathName are both set, so setup sees the
            // current values.
            m_CsFun01.DllStartSetup();
            // The folder part is taken from the path after setup; only if that folder exists are
            // txStdFolder and m_Cfgs.MacroFolder updated, otherwise both keep their earlier
            // values.
            string defFolder = m_CsFun01.GetPartFromMacroPath(m_CsFun01.PT_FOLDERPATH, m_CsFun01.FolderMacroPathName);
            if (Directory.Exists(defFolder))
            {
                m_Cfgs.MacroFolder = defFolder;
                txStdFolder.Text = defFolder;
            }
            //□注意情報表示
            txTextMessage.Text = m_TextMessage;
            //ボタンにフォーカスを設定、これでドラック＆ドロップが働く
            btEditUserMacro.Select();
        }
        //------------------------------------------------------------------------
        //  標準のフォルダマクロ定義保存フォルダのパス取得
        //------------------------------------------------------------------------
        private string GetStdMacroFolderPath()
        {
            //標準はマイドキュメントの「FolderMacros」
            return SpecialDirectories.MyDocuments + @"\FolderMacros";
        }
        //------------------------------------------------------------------------
        //  任意フォルダパスに指定のフォルダパスを作る
        //------------------------------------------------------------------------
        public bool MakeFolder(string FolderPath)
        {
            // Returns true when the folder already exists; otherwise CreateDirectory makes it,
            // including any missing parent folders, and the result reports whether it now exists.
            bool retVal = true;

            if (!Directory.Exists(FolderPath))
            {
                DirectoryInfo dinfo = Directory.CreateDirectory(FolderPath);
                retVal = dinfo.Exists;
            }
            return retVal;
        }
        //------------------------------------------------------------------------
        //  環境構成ファイル FldMacroCS.cfg の読込
        //  kmiCfg 構造体(配列)の内容読込00/04/17
        //
        //  帰り値  0:正常読込み、 -1:アクセスエラー、 -2:環境の内容修正バージョンアップ
        //------------------------------------------------------------------------

        private int ReadCfg(string PathName)
        {
            // Layout matches WriteCfg: a length-prefixed header string, then left and top as
            // 4-byte ints, then the folder string. Returns 0, -1 when any step throws, or -2 for
            // an unrecognised header; the caller in FldMacro_Load ignores the value.
            int Ret = 0;
            FileStream fileSt = null;
            BinaryReader binReader = null;

            try {
                if (File.Exists(PathName))
                {
                    fileSt = new FileStream(PathName, FileMode.Open, FileAccess.Read);
                    binReader = new BinaryReader(fileSt);
                    //----- Header Version チェック -----
                    string headStr = binReader.ReadString();
                    // The first three header characters are the format version, e.g. "002" gives
                    // Ver 2; a header shorter than three characters or non-numeric there throws
                    // and ends as -1.
                    int Ver = Convert.ToInt32(headStr.Substring(0,3));

                    // From index 4 on the header must equal FldMacroCS; the character at index 3
                    // is not checked. Every version from 1 up reads the same three fields.
                    if (Ver >= 1 && headStr.Substring(4) == "FldMacroCS") {
                        if (Ver >= 1) {
                            m_Cfgs.left         = binReader.ReadInt32();
                            m_Cfgs.top          = binReader.ReadInt32();
                            m_Cfgs.MacroFolder  = binReader.ReadString();  /* フォルダパス */
                        }
                        // A header that differs from the current one is still read field by field,
                        // then the user is told that newer settings stay at their initial values.
                        if (m_Cfgs.head != headStr)
                        {
                            string msg1 =
                                "環境ファイルが追加変更(バージョンアップ)されました。\r\n" +
                                "追加変更された箇所は初期状態になっています。\r\n" +
                                "環境設定を確認し必要に応じて再設定してください。";
                            MessageBox.Show(msg1, "バージョンアップ お知らせメッセージ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        ;
                    }
                    else {
                        string msg1 =
                            "環境ファイルの内容が壊れています。\r\n" +
                            "初期設定の状態で動作します。環境設定を再設定してください。\r\n\r\n" +
                            PathName + "\r\n";
                        MessageBox.Show(msg1, "環境ファイル読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // No field was read on this path, so m_Cfgs keeps its initial values.
                        Ret = -2;
                    };
                } else {
                    //----- ファイル存在せず、先頭で終了:初期値の使用 -----
                };
            } catch(Exception) {
                string msg1 =
                    "環境ファイル読み込み時でアクセスエラーが発生しました。\r\n\r\n" +
                    PathName + "\r\n";
                MessageBox.Show(msg1, "環境ファイル読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // A read failing midway may already have set left or top, so m_Cfgs can be partly
                // updated when -1 is returned.
                Ret = -1;
            }

            // Closing after the try releases the file on both the normal and the exception path;
            // closing the reader also closes the stream, and the second Close does nothing more.
            if (binReader != null) { binReader.Close(); }
            if (fileSt != null) { fileSt.Close(); }
            return Ret;
        }

        //------------------------------------------------------------------------
        //  環境構成ファイル FldMacroCS.cfg へ書込00/04/17
        //
        //  帰り値  0:正常, -1:アクセスエラーの発生
        //------------------------------------------------------------------------

        private int WriteCfg(string PathName)
        {
            // Field order must match ReadCfg exactly, as the file holds no field names;
            // FileMode.Create replaces any existing file. Returns 0, or -1 when opening or writing
            // throws.
            int Ret = 0;
            FileStream fileSt = null;
            BinaryWriter binWriter = null;

            try {
                fileSt = new FileStream(PathName, FileMode.Create);
                binWriter = new BinaryWriter(fileSt);
                //----- Header Version 記入 -----
                 binWriter.Write(m_Cfgs.head);
                binWriter.Write(m_Cfgs.left);/* 起動位置指定 */
                binWriter.Write(m_Cfgs.top);/* 起動位置指定 */
                binWriter.Write(m_Cfgs.MacroFolder); /* フォルダパス */
            } catch (Exception) {
                string msg1 =
                    "環境ファイル書き込み時でアクセスエラーが発生しました。\r\n" +
                     PathName + "\r\n";
                MessageBox.Show(msg1, "環境ファイル書き込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Ret = -1;
            }

            if (binWriter != null) { binWriter.Close(); }
            if (fileSt != null) { fileSt.Close(); }
            return Ret;
        }

        //------------------------------------------------------------------
        // FldMacro -> [フォームクローズ処理]
        //------------------------------------------------------------------
        private void FldMacro_FormClosing(object sender, FormClosingEventArgs e)
        {
            int Ret = 0;
            string Msg = "";

            //DlgFolderが使えるように必ず最小化を正規サイズに戻しておく
            if (this.WindowState != FormWindowState.Normal) {
                // A minimized window reports off-screen coordinates, so restoring the normal state
                // first keeps the saved Left and Top usable on the next start.
                this.WindowState = FormWindowState.Normal;
            }
            //----- フォーム位置情報 -----
            m_Cfgs.left = Left;
            m_Cfgs.top = Top;

            //----- 環境構成ファイル保存 -----
            string cfgFilePath = Application.StartupPath + @"\" + m_CfgFileName;
            // A write failure does not cancel closing; it only adds a line to Msg, shown once
            // below.
            Ret = WriteCfg(cfgFilePath);
            if (Ret != 0) {
                Msg += string.Format("◇ファイルの上書き保存に失敗しました。\r\n　{0}\r\n", cfgFilePath);
            }
            //----- 保存失敗メッセージの表示 -----
            if (Msg.Length > 0)
            {
                MessageBox.Show(Msg, "ファイル保存エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
       }
        //保存フォルダ再設定 -> [保存フォルダの再設定]
        //
        private void btSetStdFolder_Click(object sender, EventArgs e)
        {
            // Button and menu item share one code path by raising the menu item's Click.
            meSetStdFolder.PerformClick();
        }

        //マクロの追加編集 -> [マクロの追加編集]
        //
        private void btEditUserMacro_Click(object sender, EventArgs e)
        {
            meEditUserMacro.PerformClick();
        }
        //音の出力
        private bool PlaySoundWav(string SoundName)
        {
            // Appends .wav when missing, tries the name relative to the current directory, then
            // under the startup folder; e.g. "Dame" becomes "Dame.wav", then StartupPath\Dame.wav.
            // Returns false, silently, when neither exists; Play is asynchronous, so true means
            // playback began.
            bool retV = false;
            string wStr = SoundName.Trim();
            if (wStr.ToLower().EndsWith(".wav") == false)
            {
                wStr += ".wav";
            }
            if (File.Exists(wStr) == false) {  //Startupパスを付けてみます
                wStr = Application.StartupPath + @"\" + wStr;
            }
            if (File.Exists(wStr))
            {
                SoundPlayer wP = new SoundPlayer(wStr);
                wP.Play();
                retV = true;
            }
            return retV;
        }

        //ドラッグ＆ドロップの処理
        private void txStdFolder_DragEnter(object sender, DragEventArgs e)
        {
            ProcDragEnter(e);
        }

        private void txStdFolder_DragDrop(object sender, DragEventArgs e)
        {
            // FileDrop data is an array of dropped paths; only the first is used and it must be an
            // existing folder, so a dropped file plays the error sound. The text box changes only;
            // the path is applied by meSetStdFolder_Click.
            string[] items = (string[])e.Data.GetData(DataFormats.FileDrop);

            if ((items.Length > 0) && Directory.Exists(items[0])) {
                txStdFolder.Text = items[0];
            }
            else {
                PlaySoundWav("Dame.wav");
            }
        }

        //ドラッグ＆ドロップの受付判断
        private void ProcDragEnter(DragEventArgs e)
        {
            // Copy is offered for any file-system drop; whether the item is a folder is checked
            // only when it is dropped.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else {
                e.Effect = DragDropEffects.None;
            }
        }

        //------------------------------------------------------------------
        // FldMacro -> { ファイル(F) }  機能
        //------------------------------------------------------------------
        private void meAppExit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the cfg file is also saved on this path.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void meOpenInsFolder_Click(object sender, EventArgs e)
        {
            // Opens the startup folder through RunProgTool with no document argument and a normal
            // window; the return code is not checked.
            this.RunProgTool(Application.StartupPath, "", 0);
        }
        //プログラムの実行
        //戻り値 : -1/-2(エラー)
        private int RunProgTool(string ToolPath, string DocPath, int WinSize)
        {
            /* ---------------------------------------------------------
            '**  WinSize  0 は通常サイズ、1 は最小化、2 は最大化で動く
            -------------------------------------------------------- */
            int retV = 0;

            // Accepts an existing file, or a folder only when DocPath is empty; anything else
            // returns -2 without starting a process. Start failures return -1, success 0.
            if (File.Exists(ToolPath) || ((DocPath.Length == 0) && (Directory.Exists(ToolPath))))
            {
                try {
                    Process p = new Process();
                    p.StartInfo.FileName = ToolPath;     //ｱﾌﾟﾘ･ﾌｫﾙﾀﾞ名
                    if (DocPath.Length > 0) {
                        p.StartInfo.Arguments = DocPath;     //文書ファイル
                    }
                    // The working directory is the startup folder whatever the target.
                    p.StartInfo.WorkingDirectory = Application.StartupPath;
                    // WinSize 1 minimizes, 2 maximizes; any other value, including 0, gives a
                    // normal window.
                    if (WinSize == 1) {
                        p.StartInfo.WindowStyle = ProcessWindowStyle.Minimized;
                    }
                    else if (WinSize == 2) {
                        p.StartInfo.WindowStyle = ProcessWindowStyle.Maximized;
                    }
                    else { p.StartInfo.WindowStyle = ProcessWindowStyle.Normal; }
                    p.Start();
                } catch (Exception) {
                    retV = -1;
                }
            }
            else {
                retV = -2;
            }
            return retV;
        }

        private void meOpenInsFolderExit_Click(object sender, EventArgs e)
        {
            // The folder is opened first, then the exit item closes the form, which saves the cfg
            // through FormClosing.
            meOpenInsFolder.PerformClick();
            meAppExit.PerformClick();
        }

        private void meOpenMacroFolder_Click(object sender, EventArgs e)
        {
            // Uses the path last applied by FldMacro_Load or meSetStdFolder_Click, not whatever is
            // currently typed in txStdFolder.
            string pFolderPath = m_CsFun01.GetPartFromMacroPath(m_CsFun01.PT_FOLDERPATH, m_CsFun01.FolderMacroPathName);
            if (Directory.Exists(pFolderPath)) {
                RunProgTool(pFolderPath, "", 0);
                return;
            }
            // Reached when the folder part is empty or does not exist; the message shows that part
            // as it stands.
            string msg1 =
                "現在有効な定義ファイルが指定されていません。\r\n" +
                "... " + pFolderPath;
            MessageBox.Show(msg1, "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void meSupportWebPage_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
            myProcess.StartInfo.FileName = "http://support.example/";
            // A failure to start is reported only by the error sound, with no message box.
            try {
                 myProcess.Start();
            }
            catch (Exception) {
                //音出力で通知
                PlaySoundWav("Dame.wav");
            }
        }

        private void meVersion_Click(object sender, EventArgs e)
        {
            VersionDlg myDlg = new VersionDlg();
            // Offsets place the dialog slightly inside this form's top-left corner.
            myDlg.LeftDlg = this.Left + 6;
            myDlg.TopDlg = this.Top + 36;
            //C#アセンブリ・バージョン番号の記述
            myDlg.CsFun01DLVersion = String.Format("{0:d}.{1:d2}.{2:d}  {3:d}",
                                                    m_CsFun01Num[0], m_CsFun01Num[1], m_CsFun01Num[2], m_CsFun01Num[3]);
            // The version text pads only the minor part to two digits: parts 1, 2, 3, 4 show as
            // "1.02.3  4", with two spaces before the revision. ShowDialog blocks until the dialog
            // closes.
            myDlg.ShowDialog();
        }

        //マクロの追加編集 -> [条件編集]
        //
        private void meEditUserMacro_Click(object sender, EventArgs e)
        {
            // The confirmation shows the library's current definition file path; Cancel skips
            // editing and saving entirely.
            string msg = string.Format("以下の定義ファイルに対してフォルダマクロの追加編集を行います。\r\n" +
                                        "... {0}\r\nよろしいですか?", m_CsFun01.FolderMacroPathName);
            DialogResult ret = System.Windows.Forms.MessageBox.Show(msg, "フォルダマクロの追加編集",
                                                                     MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (ret == System.Windows.Forms.DialogResult.OK)
            {
                m_CsFun01.FormLeft = this.Left;
                // The editor is given this form's left edge and a top 34 pixels lower than this
                // form's.
                m_CsFun01.FormTop = this.Top + 34;
                //編集が正常終了したときだけ保存する
                if (m_CsFun01.MacroListEdit().RetStatus == 0) {
                    //定義ファイル上書き保存
                    m_CsFun01.MacroListSaving();
                }
            }
        }

        //保存フォルダの再設定 -> [定義ファイルのパス更新]
        //
        private void meSetStdFolder_Click(object sender, EventArgs e)
        {
            // Text box content takes effect only here: the folder must exist, trailing backslashes
            // are removed, then the definition file name is added, so "D:\Macros\" becomes
            // "D:\Macros\FolderMacros.Xml".
            if (Directory.Exists(txStdFolder.Text))
            {
                m_CsFun01.FolderMacroPathName = txStdFolder.Text.TrimEnd('\\') + @"\" + m_MacroDefName;
                //========  CsFun01DL起動前の共通設定
                m_CsFun01.DllStartSetup();
                // Setup is repeated after each path change; m_Cfgs.MacroFolder, which FormClosing
                // saves, changes only if the resulting folder exists.
                string defFolder = m_CsFun01.GetPartFromMacroPath(m_CsFun01.PT_FOLDERPATH, m_CsFun01.FolderMacroPathName);
                if (Directory.Exists(defFolder))
                {  //直前指定フォルダを保存
                    m_Cfgs.MacroFolder = defFolder;
                }
                // The OK sound plays whether or not m_Cfgs was updated.
                PlaySoundWav("Ok.wav");
            }
            else {
                string msg1 = string.Format("指定のパス名(フォルダ)にアクセスできません。\r\n... {0}", txStdFolder.Text);
                MessageBox.Show(msg1, "アクセスエラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void meFldMacroTableOut_Click(object sender, EventArgs e)
        {
            List<CsFun01DL.usrFldMacro> Collec;
            int maxCnt,ix;
            // The list the library currently holds is used as is; an empty list skips the save
            // dialog and only shows a message.
            Collec = m_CsFun01.FolderMacros;
            maxCnt = Collec.Count;
            if (maxCnt > 0) {
                // -- ファイル保存ダイアログの事前設定
                stSVINFO SaveInfo = new stSVINFO("フォルダマクロ対応表出力");
                // -- 見出し行の書き込み
                SaveInfo.Buffer += string.Format("{0}\t{1}\r\n", "[マクロ名]", "[フォルダパス名]");
                for (ix = 0; ix < maxCnt; ix++) {
                    // Each row is macro name, tab, folder path, CRLF, after one header row; e.g.
                    // two macros give three lines.
                    SaveInfo.Buffer += string.Format("{0}\t{1}\r\n", (Collec[ix]).MacroName, (Collec[ix]).FolderName);
                }
                // This macro-style folder name is resolved by GetRealPathName1st inside
                // TextFileSave.
                SaveInfo.Folder = "::MyDocumentFolder:";
                SaveInfo.Filter = "テキスト(*.txt)|*.txt|全て(*.*)|*.*";
                SaveInfo.Ext = "txt";
                // Nonzero means encoding or writing threw; a cancelled dialog returns 0 and shows
                // nothing.
                if (TextFileSave(this.saveFileDialog1, SaveInfo) != 0) {
                    string msg2 = string.Format("◇ファイルの保存に失敗しました。\r\n　{0}\r\n", this.saveFileDialog1.FileName);
                    MessageBox.Show(msg2, "ファイル保存エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return;
            }
            string msg1 = "フォルダマクロは指定されていません。";
            MessageBox.Show(msg1, "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        //テキストファイル保存して結果を返す
        //  戻り値 0で正常保存、0以外で何かのエラー発生
        //------------------------------------------------------------------------
        //  標準テキスト書式 shift-jis
        //------------------------------------------------------------------------
        private int TextFileSave(System.Windows.Forms.SaveFileDialog Dlg, stSVINFO SaveInfo)
        {
            // Returns 0 on success and also when the user cancels, 1 when encoding or writing
            // throws.
            int retV = 0;
            // ⅰ.指定のフォルダファイル存在 ⅱ.デフォルトフォルダ ⅲ.マイドキュメント
            string realPath = m_CsFun01.GetRealPathName1st(SaveInfo.Folder);  //指定位置属性取得付き

            System.Windows.Forms.DialogResult ret;

            //オブジェクトから対応情報をｾｯﾄする
            Dlg.Reset();
            Dlg.Title = SaveInfo.Title;
            // When the resolved folder is missing, InitialDirectory stays as Reset left it and the
            // dialog chooses its own start folder.
            if (Directory.Exists(realPath)) {
                Dlg.InitialDirectory = realPath;
            }
            Dlg.FileName = SaveInfo.Name;
            Dlg.DefaultExt = SaveInfo.Ext;
            Dlg.OverwritePrompt = SaveInfo.FlgOver;
            Dlg.Filter = SaveInfo.Filter;
            // The dialog's FileName, extension, overwrite prompt and filter all come from
            // SaveInfo, set after Reset so no earlier use carries over.
            ret = Dlg.ShowDialog();

            if (ret == System.Windows.Forms.DialogResult.OK)
            {
                try {
                    // -- 文字コードはshift-jis
                    System.Text.Encoding enc = System.Text.Encoding.GetEncoding("shift-jis");
                    // Characters Shift-JIS cannot represent are replaced rather than raising,
                    // under the encoding's default fallback; the bytes are written with no byte
                    // order mark.
                    byte[] bs = enc.GetBytes(SaveInfo.Buffer);
                    // -- byte配列をそのままファイルに書き込む
                    System.IO.File.WriteAllBytes(Dlg.FileName, bs);
                } catch {
                    retV = 1;
                }
            }
            return retV;
        }

    }
}
