/*
 * xUnit tests for the FldMacro window's own behavior. They cover startup state, saving the
 * position to the cfg file on close and restoring it, ReadCfg's handling of a foreign header, a
 * short file and a newer version, folder drag-and-drop, both exit menu items, and the version
 * dialog. Non-public members are reached through reflection, and modal dialogs are answered in
 * advance with Ui.Answer.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CsFun01DL;
using Xunit;

namespace FldMacroCS.Tests
{
    // The jobs of the window itself: start, settings, drop, exit, version.
    public class FldMacroTests
    {
        [Fact]
        public void Start_ShowsStandardFolderCreatedAndNotice()
        {
            Ui.Run(() => {
                FldMacro form = Ui.Start();
                Assert.Equal(Ui.StdFolder, Ui.Get<TextBox>(form, "txStdFolder").Text);
                Assert.True(Directory.Exists(Ui.StdFolder));
                // The startup notice names the sample macro ":WorkFolder:".
                Assert.Contains(":WorkFolder:", Ui.Get<TextBox>(form, "txTextMessage").Text);
                form.Close();
            });
        }

        [Fact]
        public void Close_WritesCfg_NextStartRestoresPosition()
        {
            Ui.Run(() => {
                FldMacro form = Ui.Start();
                form.Left = 120;
                form.Top = 90;
                form.Close();
                // The second start reads the cfg written by Close and restores the position.
                FldMacro again = Ui.Start(false);
                Assert.Equal(120, again.Left);
                Assert.Equal(90, again.Top);
                again.Close();
            });
        }

        [Fact]
        public void ReadCfg_ForeignHeaderShortFileAndVersionUp()
        {
            Ui.Run(() => {
                FldMacro form = Ui.Start();
                // ReadCfg is non-public, so it is invoked through reflection with the cfg path.
                MethodInfo readCfg = typeof(FldMacro).GetMethod("ReadCfg", BindingFlags.NonPublic | BindingFlags.Instance);
                string caption = null;
                // Writes a cfg with BinaryWriter: a length-prefixed header string, then, when
                // whole is true, left, top and the folder string. It returns ReadCfg's result and
                // captures the next message caption.
                Func<string, bool, int> read = (head, whole) => {
                    using (BinaryWriter writer = new BinaryWriter(File.Create(Ui.CfgPath)))
                    {
                        writer.Write(head);
                        if (whole)
                        {
                            writer.Write(120);
                            writer.Write(90);
                            writer.Write(Ui.StdFolder);
                        }
                    }
                    caption = null;
                    Ui.Answer(Ui.Caption(c => caption = c));
                    return (int)readCfg.Invoke(form, new object[] { Ui.CfgPath });
                };
                // A foreign header: the broken message, and the defaults stay.
                Assert.Equal(-2, read("001 OtherTool", true));
                Assert.Equal("環境ファイル読み込みエラー", caption);
                // The foreign file did not overwrite the settings; left is still -1, meaning no
                // saved position.
                Assert.Equal(-1, Ui.Get<kmiCFG>(form, "m_Cfgs").left);
                // A file that ends after its header: an access error.
                Assert.Equal(-1, read("001 FldMacroCS", false));
                Assert.Equal("環境ファイル読み込みエラー", caption);
                // A valid header other than this version's: read, with the version-up notice.
                Assert.Equal(0, read("002 FldMacroCS", true));
                Assert.Equal("バージョンアップ お知らせメッセージ", caption);
                // The value 120 comes from the file just written, so a newer header is still read.
                Assert.Equal(120, Ui.Get<kmiCFG>(form, "m_Cfgs").left);
                form.Close();
            });
        }

        [Fact]
        public void DropFolder_FillsTextBox_FileRefused()
        {
            Ui.Run(() => {
                FldMacro form = Ui.Start();
                TextBox tx = Ui.Get<TextBox>(form, "txStdFolder");
                string file = Ui.Home + "/dropped.txt";
                File.WriteAllText(file, "x");
                // OnDragDrop is protected, so a drop on the text box is simulated by invoking it
                // through reflection.
                MethodInfo onDrop = typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance);
                Action<string> drop = path => onDrop.Invoke(tx, new object[] { new DragEventArgs(
                    new DataObject(DataFormats.FileDrop, new[] { path }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });
                drop(Ui.Home);
                Assert.Equal(Ui.Home, tx.Text);
                drop(file);
                // A dropped file is refused, and the text box keeps the folder from the earlier
                // drop.
                Assert.Equal(Ui.Home, tx.Text);
                form.Close();
            });
        }

        [Fact]
        public void OpenInstallFolderAndExit_ClosesAndSavesCfg()
        {
            Ui.Run(() => {
                FldMacro form = Ui.Start();
                Ui.Click(form, "meOpenInsFolderExit");
                // Both exit paths close and dispose the form and write the cfg file.
                Assert.True(form.IsDisposed);
                Assert.True(File.Exists(Ui.CfgPath));
            });
        }

        [Fact]
        public void Exit_ClosesAndSavesCfg()
        {
            Ui.Run(() => {
                FldMacro form = Ui.Start();
                Ui.Click(form, "meAppExit");
                Assert.True(form.IsDisposed);
                Assert.True(File.Exists(Ui.CfgPath));
            });
        }

        [Fact]
        public void Version_ShowsProgramAndLibraryVersions()
        {
            Ui.Run(() => {
                FldMacro form = Ui.Start();
                string shown = null;
                // Answers the version dialog by collecting all its label texts joined with "|" and
                // pressing OK.
                Ui.Answer(Ui.Press("OK", dlg => shown = string.Join("|", Ui.Controls(dlg).OfType<Label>().Select(l => l.Text))));
                Ui.Click(form, "meVersion");
                Version lib = typeof(CsFunction01).Assembly.GetName().Version;
                Assert.Contains("FldMacroCS", shown);
                // Built with the same format as VersionDlg, so it checks that the window passes in
                // the library's assembly version.
                Assert.Contains(string.Format("CsFun01DL Version {0:d}.{1:d2}.{2:d}  {3:d}", lib.Major, lib.Minor, lib.Build, lib.Revision), shown);
                form.Close();
            });
        }
    }
}
