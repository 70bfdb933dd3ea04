/*
 * xUnit tests that drive the FldMacro window and CsFunction01 through the Ui helper. They cover
 * choosing a definition folder and reloading it after a restart, exporting the macro table,
 * opening the definition folder, startup with a missing or unreadable file, and macro path
 * expansion. Modal dialogs are answered in advance with Ui.Answer, and a captured message box
 * caption shows which branch ran. The assertions treat Ui.Home as My Documents and Ui.StdFolder as
 * its FolderMacros subfolder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using CsFun01DL;
using Xunit;

namespace FldMacroCS.Tests
{
    // The definition file and macro paths: the window's jobs that run through CsFunction01, and its rules.
    public class CsFunction01Tests
    {
        static string NewFolder(string name)
        {
            // Test folders are created under Ui.Home, so the My Documents fallbacks land in the
            // same tree.
            string folder = Ui.Home + "/" + name;
            Directory.CreateDirectory(folder);
            return folder;
        }

        static usrFldMacro Macro(string name, string folder)
        {
            usrFldMacro macro = new usrFldMacro();
            macro.MacroName = name;
            macro.FolderName = folder;
            return macro;
        }

        [Fact]
        public void ResetFolder_LoadsItsMacros_RememberedAfterRestart_MissingFolderRefused()
        {
            Ui.Run(() => {
                string other = NewFolder("other");
                CsFunction01 saver = new CsFunction01();
                // Writes a definition file holding one macro into "other", so that choosing that
                // folder has something to load.
                saver.FolderMacroPathName = other + @"\FolderMacros.Xml";
                saver.FolderMacros.Add(Macro(":Other:", other));
                Assert.Equal(0, saver.MacroListSaving());

                FldMacro form = Ui.Start();
                Ui.Get<TextBox>(form, "txStdFolder").Text = other;
                Ui.Click(form, "btSetStdFolder");
                // Pressing the button loads the definition file from the folder typed in the box.
                Assert.Equal(":Other:", Ui.Get<CsFunction01>(form, "m_CsFun01").FolderMacros[0].MacroName);

                string caption = null;
                // A folder that does not exist is refused, shown by the access-error caption.
                Ui.Get<TextBox>(form, "txStdFolder").Text = Ui.Home + "/none";
                Ui.Answer(Ui.Caption(c => caption = c));
                // This time the menu item is used instead of the button.
                Ui.Click(form, "meSetStdFolder");
                Assert.Equal("アクセスエラー", caption);
                form.Close();

                // The second start reads the saved settings: the folder shown is the one accepted
                // earlier, not the refused one, and its one macro is loaded.
                FldMacro again = Ui.Start(false);
                Assert.Equal(other, Ui.Get<TextBox>(again, "txStdFolder").Text);
                Assert.Single(Ui.Get<CsFunction01>(again, "m_CsFun01").FolderMacros);
                again.Close();
            });
        }

        [Fact]
        public void TableExport_OpensInMyDocuments_WritesShiftJisTable_ReportsFailedWrite_NoMacrosMessage()
        {
            Ui.Run(() => {
                FldMacro form = Ui.Start();
                string caption = null;
                Ui.Answer(Ui.Caption(c => caption = c));
                // With an empty macro list, export only shows a confirmation message and opens no
                // save dialog.
                Ui.Click(form, "meFldMacroTableOut");
                Assert.Equal("確認", caption);

                Ui.Get<CsFunction01>(form, "m_CsFun01").FolderMacros.Add(Macro(":WorkFolder:", "/tmp/作業"));
                string table = Ui.Home + "/table.txt";
                string initial = null;
                // Records the save dialog's initial folder, types the target path into the
                // dialog's editable file-name combo box, and presses Save.
                Action<Form> save = dlg => {
                    initial = Ui.Get<SaveFileDialog>(form, "saveFileDialog1").InitialDirectory;
                    foreach (Control c in Ui.Controls(dlg)) {
                        if (c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown) { c.Text = table; }
                    }
                    Ui.Press("Save")(dlg);
                };
                Ui.Answer(save);
                Ui.Click(form, "meFldMacroTableOut");
                Assert.Equal(Ui.Home, initial);
                // The table is a header line, then one name<TAB>folder line per macro, each ending
                // in CRLF, encoded as Shift-JIS.
                Assert.Equal(Encoding.GetEncoding("shift-jis").GetBytes("[マクロ名]\t[フォルダパス名]\r\n:WorkFolder:\t/tmp/作業\r\n"),
                             File.ReadAllBytes(table));

                // A table file that cannot be written is reported, not taken as saved.
                caption = null;
                // Opening the file with FileShare.None makes the write fail; the answers cover the
                // save dialog, an OK press for the next dialog, and the error caption.
                using (new FileStream(table, FileMode.Open, FileAccess.Read, FileShare.None)) {
                    Ui.Answer(save, Ui.Press("OK"), Ui.Caption(c => caption = c));
                    Ui.Click(form, "meFldMacroTableOut");
                }
                Assert.Equal("ファイル保存エラー", caption);
                form.Close();
            });
        }

        [Fact]
        public void OpenDefinitionFolder_NoValidFolder_ShowsMessage()
        {
            Ui.Run(() => {
                FldMacro form = Ui.Start();
                // Removing the standard folder leaves no valid folder to open.
                Directory.Delete(Ui.StdFolder, true);
                string caption = null;
                Ui.Answer(Ui.Caption(c => caption = c));
                Ui.Click(form, "meOpenMacroFolder");
                Assert.Equal("確認", caption);
                form.Close();
            });
        }

        [Fact]
        public void DllStartSetup_MissingFolderSettlesOnStandardFile_UnreadableFileLeavesEmptyList()
        {
            Ui.Run(() => {
                if (Directory.Exists(Ui.StdFolder)) { Directory.Delete(Ui.StdFolder, true); }
                CsFunction01 lib = new CsFunction01();
                // The folder part "gone" does not exist, so DllStartSetup replaces the whole path
                // with the standard file.
                lib.FolderMacroPathName = Ui.Home + @"/gone\FolderMacros.Xml";
                lib.DllStartSetup();
                // The standard path is joined with backslashes, whatever separators the input
                // used.
                Assert.Equal(Ui.Home + @"\FolderMacros\FolderMacros.Xml", lib.FolderMacroPathName);
                Assert.True(Directory.Exists(Ui.StdFolder));

                // Content that is not XML makes Deserialize throw, so a warning is shown and the
                // list stays empty.
                File.WriteAllText(Ui.StdFolder + "/FolderMacros.Xml", "not xml");
                string caption = null;
                Ui.Answer(Ui.Caption(c => caption = c));
                lib.DllStartSetup();
                Assert.Equal("定義ファイル読み込みエラー", caption);
                Assert.Empty(lib.FolderMacros);
            });
        }

        [Fact]
        public void MacroPaths_ExpandLeadingMacro_RealPathFallsBackInThreeTiers()
        {
            string work = NewFolder("work");
            File.WriteAllText(work + "/a.txt", "x");
            CsFunction01 lib = new CsFunction01();
            lib.FolderMacros = new List<usrFldMacro> { Macro(":WorkFolder:", work) };
            // Only the leading macro is replaced, and the last segment is dropped as the file
            // name.
            Assert.Equal(work + "/sub", lib.GetPartFromMacroPath(lib.PT_FOLDERPATH, @":WorkFolder:\sub\a.txt"));
            Assert.Equal(Ui.Home, lib.GetPartFromMacroPath(lib.PT_FOLDERPATH, @"::MyDocumentFolder:\a.txt"));
            // An empty path gives "" rather than an exception.
            Assert.Equal("", lib.GetPartFromMacroPath(lib.PT_FOLDERPATH, ""));

            lib.AppStartupFolder = Ui.Home + "/app";
            Directory.CreateDirectory(lib.AppStartupFolder);
            // The file exists, so the first tier returns the expanded path.
            Assert.Equal(work + @"\a.txt", lib.GetRealPathName1st(@":WorkFolder:\a.txt"));
            // The file is missing, so the application folder is returned.
            Assert.Equal(lib.AppStartupFolder, lib.GetRealPathName1st(@":WorkFolder:\none.txt"));
            Directory.Delete(lib.AppStartupFolder);
            // With the application folder removed too, the third tier returns My Documents.
            Assert.Equal(Ui.Home, lib.GetRealPathName1st(@":WorkFolder:\none.txt"));
        }
    }
}
