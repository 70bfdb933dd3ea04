/*
 * Tests macro editing end to end: each test starts a clean window, queues answers for the dialogs
 * in the order they appear, clicks the edit command, then checks the definition file on disk.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace FldMacroCS.Tests
{
    // マクロの追加編集: the confirm box, then the library's edit window.
    public class MacroEditTests
    {
        static Action<Form> AddRow(string name, string folder, string button)
        {
            // Fills a row of the dialog's grid, then presses the named button.
            return Ui.Press(button, dlg => Ui.Get<DataGridView>(dlg, "dgMacros").Rows.Add(name, folder));
        }

        [Fact]
        public void EditMacros_OkSavesDefinitionFile()
        {
            Ui.Run(() => {
                FldMacro form = Ui.Start();
                // Answers must be queued before the click, because the click blocks until the
                // modal dialogs close.
                Ui.Answer(Ui.Press("OK"), AddRow(":WorkFolder:", Ui.Home, "OK"));
                Ui.Click(form, "btEditUserMacro");
                string saved = File.ReadAllText(Ui.StdFolder + "/FolderMacros.Xml");
                Assert.Contains("<MacroName>:WorkFolder:</MacroName>", saved);
                Assert.Contains("<FolderName>" + Ui.Home + "</FolderName>", saved);
                form.Close();
            });
        }

        [Fact]
        public void EditMacros_NameWithoutColonsRefused_CancelSavesNothing()
        {
            Ui.Run(() => {
                FldMacro form = Ui.Start();
                string caption = null;
                // The fourth answer goes to the edit window once the error box closes, since only
                // a new top dialog is answered.
                Ui.Answer(Ui.Press("OK"), AddRow("WorkFolder", Ui.Home, "OK"), Ui.Caption(c => caption = c), Ui.Press("キャンセル"));
                Ui.Click(form, "meEditUserMacro");
                Assert.Equal("入力エラー", caption);
                Assert.False(File.Exists(Ui.StdFolder + "/FolderMacros.Xml"));
                form.Close();
            });
        }
    }
}
