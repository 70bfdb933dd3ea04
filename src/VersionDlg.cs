/*
 * A version dialog that shows the running assembly's name and version, plus a library version
 * string the caller puts in CsFun01DLVersion. Load moves it to LeftDlg/TopDlg, which applies
 * because StartPosition is Manual.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;               //アセンブリ・バージョン番号の取得

namespace FldMacroCS
{
    public partial class VersionDlg : Form
    {
        //表示位置(呼び出し側で指定)
        public int LeftDlg = 0;
        public int TopDlg = 0;
        //DLL_CsFun01DLのバージョン表示文字列
        public string CsFun01DLVersion = "";

        public VersionDlg()
        {
            InitializeComponent();
        }

        //------------------------------------------------------------------------
        //   VersionDlgフォーム -> [初期化処理]
        //------------------------------------------------------------------------
        private void VersionDlg_Load(object sender, EventArgs e)
        {
            Location = new Point(LeftDlg, TopDlg);
            //C#アセンブリ・バージョン番号の記述
            AssemblyName myAssemblyName = Assembly.GetExecutingAssembly().GetName();
            Version ver = myAssemblyName.Version;
            lbAppName.Text = myAssemblyName.Name;
            lbAppVersion.Text = String.Format("Version {0:d}.{1:d2}.{2:d}  {3:d}",
                                              ver.Major, ver.Minor, ver.Build, ver.Revision);
            // The caller's string is shown as given; if it was never set, only the prefix appears.
            lbDllVersion.Text = "CsFun01DL Version " + CsFun01DLVersion;
        }
    }
}
