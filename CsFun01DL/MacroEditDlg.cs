/*
 * A modal editor for the folder macro list. Its Load handler places the form at LeftDlg/TopDlg and
 * copies FolderMacros into the grid. OK rebuilds a fresh list from the grid rows. FolderMacros and
 * RetStatus change only when every non-blank row passes the checks, so a caller sees an edited
 * list only with RetStatus 0.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace CsFun01DL
{
    public partial class MacroEditDlg : Form
    {
        //表示位置(呼び出し側で指定)
        public int LeftDlg = 0;
        public int TopDlg = 0;
        //編集するフォルダマクロ(OKで編集結果に置き換わる)
        public List<usrFldMacro> FolderMacros = new List<usrFldMacro>();
        //終了状態  0:OKで正常終了、-1:キャンセル
        public int RetStatus = -1;

        public MacroEditDlg()
        {
            InitializeComponent();
        }

        //------------------------------------------------------------------------
        //   MacroEditDlgフォーム -> [初期化処理]
        //------------------------------------------------------------------------
        private void MacroEditDlg_Load(object sender, EventArgs e)
        {
            // This position takes effect because StartPosition is Manual in the designer settings.
            Location = new Point(LeftDlg, TopDlg);
            foreach (usrFldMacro macro in FolderMacros)
            {
                dgMacros.Rows.Add(macro.MacroName, macro.FolderName);
            }
        }

        //OK -> 入力内容の確認と確定
        private void btOK_Click(object sender, EventArgs e)
        {
            List<usrFldMacro> macros = new List<usrFldMacro>();
            foreach (DataGridViewRow row in dgMacros.Rows)
            {
                // Skips the grid's trailing placeholder row for new input.
                if (row.IsNewRow) {
                    continue;
                }
                // Convert.ToString turns a null cell value into "", so an empty cell trims to ""
                // instead of throwing.
                string macroName = Convert.ToString(row.Cells[0].Value).Trim();
                string folderName = Convert.ToString(row.Cells[1].Value).Trim();
                //全て空欄の行は除く
                if ((macroName.Length == 0) && (folderName.Length == 0)) {
                    continue;
                }
                //マクロ名は:(コロン)で始まり:(コロン)で終わる、フォルダは必須
                if ((macroName.Length < 3) || !macroName.StartsWith(":") || !macroName.EndsWith(":") ||
                    (folderName.Length == 0))
                {
                    // For example, ":W:" with a folder passes, while "W:", "::" or a name without
                    // a folder fails. row.Index + 1 turns the zero-based index into the row number
                    // shown to the user. Duplicate names are accepted, and ExpandMacro then uses
                    // the first.
                    string msg1 = string.Format("{0}行目のマクロ名またはフォルダが正しくありません。\r\n" +
                                                "マクロ名は:(コロン)で始まり:(コロン)で終わり、フォルダを指定してください。\r\n" +
                                                "... {1}", row.Index + 1, macroName);
                    MessageBox.Show(msg1, "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The first bad row stops the whole OK: nothing is stored and the dialog stays
                    // open for correction.
                    return;
                }
                usrFldMacro macro = new usrFldMacro();
                macro.MacroName = macroName;
                macro.FolderName = folderName;
                macros.Add(macro);
            }
            // Replaces the list rather than editing it, so the list the caller passed in is left
            // untouched.
            FolderMacros = macros;
            RetStatus = 0;
            //モーダル表示はDialogResultの設定で閉じる
            this.DialogResult = DialogResult.OK;
        }
    }
}
