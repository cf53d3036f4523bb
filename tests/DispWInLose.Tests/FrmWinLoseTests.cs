/*
 * Drives FrmWinLose through its named controls and checks the text file it keeps in the working
 * folder. Each test gets its own empty temporary working folder. Open seeds that file if needed
 * and shows a form. The test then clicks buttons or sets controls, and compares labels with the
 * rewritten file. The file holds one W and L pair per role, each count as two digits. Message
 * boxes block the calling code, so Answer closes them from a timer that ticks inside their modal
 * loop.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace DispWInLose.Tests
{
    public class FrmWinLoseTests : IDisposable
    {
        private const string FILE_NAME = "OverWatchWinLose.txt";
        private const string ZEROS = "TANK:W00-L00 DPS:W00-L00 SUP:W00-L00";
        /// <summary>
        /// Seeding and reading back use the same encoding, so the round-trip comparisons see
        /// exactly the bytes' text.
        /// </summary>
        private static readonly Encoding SJIS = Encoding.GetEncoding("Shift_JIS");

        private readonly string previous = Environment.CurrentDirectory;
        /// <summary>
        /// A random folder name keeps each test instance's file apart from every other run.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public FrmWinLoseTests()
        {
            Directory.CreateDirectory(folder);
            // xUnit builds a new instance per test, so every test starts without a saved file
            // unless Open writes one.
            Environment.CurrentDirectory = folder;
        }

        public void Dispose()
        {
            // The working directory is moved back before the delete, so the process no longer sits
            // inside the folder it removes.
            Environment.CurrentDirectory = previous;
            Directory.Delete(folder, true);
        }

        // The program writes and reads its file in the working folder; "|" stands for a line break.
        private static FrmWinLose Open(string saved = null)
        {
            // With no seed, no file exists and the form must start from zero counts.
            if (saved != null)
            {
                File.WriteAllText(FILE_NAME, Lines(saved), SJIS);
            }
            FrmWinLose form = new FrmWinLose();
            // The form's loading work is expected on Show: the refusal message in SecondStart
            // appears there, and the file exists right after Open.
            form.Show();
            return form;
        }

        private static string Lines(string text)
        {
            return text.Replace("|", Environment.NewLine);
        }

        private static string Saved()
        {
            return File.ReadAllText(FILE_NAME, SJIS);
        }

        private static T Get<T>(Form form, string name) where T : Control
        {
            // Searches nested containers too; a missing name throws because the result array is
            // empty.
            return (T)form.Controls.Find(name, true)[0];
        }

        private static void Click(Form form, string name)
        {
            Get<Button>(form, name).PerformClick();
        }

        // Answers the message box that the action opens with the named button, and returns its text.
        // The timer keeps ticking until the action returns: Mono's modal loop notices the closed box only at its next message.
        private static string Answer(Action action, string button)
        {
            // Text stays null until a box is found, which also makes later ticks do nothing once
            // the box is answered.
            string text = null;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // The box is matched by its type name because that type is not public; null
                    // until the action has opened it.
                    Form box = Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (text == null && box != null)
                    {
                        // The message is read from the box's private field by reflection.
                        text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                        box.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
                    }
                };
                timer.Start();
                // The action returns only after the box closes; the timer is disposed when the
                // using block ends.
                action();
            }
            // Null means no message box appeared while the action ran.
            return text;
        }

        [Fact]
        public void Start_OpensCompactWithZeroCountsAndWritesTheFile()
        {
            using (FrmWinLose form = Open())
            {
                Assert.Equal("OW対戦結果表示ツール v1.0.0", form.Text);
                // 300 is the compact height; the option button switches to 530.
                Assert.Equal(300, form.Height);
                Assert.All(new[] { "lblTankWin", "lblTankLose", "lblDPSWin", "lblDPSLose", "lblSupWin", "lblSupLose" },
                    name => Assert.Equal("0", Get<Label>(form, name).Text));
                Assert.True(Get<RadioButton>(form, "rdbTank").Checked);
                Assert.True(Get<RadioButton>(form, "rdbPlus").Checked);
                Assert.Equal(ZEROS, Saved());
            }
        }

        /// <summary>
        /// Notation index 0 is upper case, 1 capitalised, 2 lower case. Role index names the roles
        /// present, from 0 (all three) to 6 (support only). Every role but support is followed by
        /// its separator, so "Tank:W05-L06 " keeps a trailing space and "Tank:W10-L11|Dps:W12-L13|"
        /// a trailing line break.
        /// </summary>
        [Theory]
        [InlineData("TANK:W01-L02 DPS:W03-L04 SUP:W05-L06", 0, 0)]
        [InlineData("Tank:W10-L11|Dps:W12-L13|", 1, 1)]
        [InlineData("tank:W07-L08 sup:W09-L99", 2, 2)]
        [InlineData("DPS:W01-L00|SUP:W00-L02", 0, 3)]
        [InlineData("Tank:W05-L06 ", 1, 4)]
        [InlineData("dps:W20-L30 ", 2, 5)]
        [InlineData("SUP:W99-L98", 0, 6)]
        public void Restore_BringsBackCountsNotationRolesAndLineBreaks(string saved, int notation, int roles)
        {
            using (FrmWinLose form = Open(saved))
            {
                Assert.Equal(notation, Get<ComboBox>(form, "cmbDispFont").SelectedIndex);
                Assert.Equal(roles, Get<ComboBox>(form, "cmbRole").SelectedIndex);
                // The line-break box is restored from whether the seed contains a line break.
                Assert.Equal(saved.Contains("|"), Get<CheckBox>(form, "chkKaigyo").Checked);
                // An identical rewrite shows the restore loses nothing.
                Assert.Equal(Lines(saved), Saved());
            }
        }

        [Theory]
        [InlineData("", ZEROS)]
        [InlineData("TANK:Wxx-L02 DPS:W03-L04 SUP:W05-L06", "TANK:W00-L02 DPS:W03-L04 SUP:W05-L06")]
        public void Restore_GivesZeroForAnEmptyFileOrACountThatIsNotANumber(string saved, string expected)
        {
            using (FrmWinLose form = Open(saved))
            {
                Assert.Equal(0, Get<ComboBox>(form, "cmbRole").SelectedIndex);
                Assert.Equal(expected, Saved());
            }
        }

        [Fact]
        public void Win_AddsOrTakesOneFromTheChosenRole()
        {
            using (FrmWinLose form = Open())
            {
                Get<RadioButton>(form, "rdbDPS").Checked = true;
                // The button name keeps its odd spelling "btnWIn". Two clicks in plus mode give
                // W02, and one in minus mode gives W01. The label shows "1" without the padding
                // used in the file.
                Click(form, "btnWIn");
                Click(form, "btnWIn");
                Assert.Equal("TANK:W00-L00 DPS:W02-L00 SUP:W00-L00", Saved());
                Get<RadioButton>(form, "rdbMinus").Checked = true;
                Click(form, "btnWIn");
                Assert.Equal("1", Get<Label>(form, "lblDPSWin").Text);
                Assert.Equal("TANK:W00-L00 DPS:W01-L00 SUP:W00-L00", Saved());
            }
        }

        [Fact]
        public void Lose_AddsOrTakesOneFromTheChosenRole()
        {
            using (FrmWinLose form = Open())
            {
                Get<RadioButton>(form, "rdbSup").Checked = true;
                Click(form, "btnLose");
                Click(form, "btnLose");
                Assert.Equal("TANK:W00-L00 DPS:W00-L00 SUP:W00-L02", Saved());
                Get<RadioButton>(form, "rdbMinus").Checked = true;
                Click(form, "btnLose");
                Assert.Equal("1", Get<Label>(form, "lblSupLose").Text);
                Assert.Equal("TANK:W00-L00 DPS:W00-L00 SUP:W00-L01", Saved());
            }
        }

        [Theory]
        [InlineData("btnWIn", false, "SUP:W99-L00")]
        [InlineData("btnWIn", true, "SUP:W00-L99")]
        [InlineData("btnLose", false, "SUP:W00-L99")]
        [InlineData("btnLose", true, "SUP:W99-L00")]
        public void Counts_StopAtZeroAndNinetyNine(string button, bool minus, string saved)
        {
            using (FrmWinLose form = Open(saved))
            {
                Get<RadioButton>(form, "rdbMinus").Checked = minus;
                Click(form, button);
                Assert.Equal(saved, Saved());
            }
        }

        [Fact]
        public void Option_SwitchesTheWindowHeight()
        {
            using (FrmWinLose form = Open())
            {
                Click(form, "btnOption");
                Assert.Equal(530, form.Height);
                Click(form, "btnOption");
                Assert.Equal(300, form.Height);
            }
        }

        [Fact]
        public void Notation_RelabelsTheRolesAndRewritesTheFile()
        {
            using (FrmWinLose form = Open())
            {
                Get<ComboBox>(form, "cmbDispFont").SelectedIndex = 2;
                Assert.Equal("tank dps sup", string.Join(" ", new[] { "rdbTank", "rdbDPS", "rdbSup" }.Select(name => Get<RadioButton>(form, name).Text)));
                Assert.Equal("tank:W00-L00 dps:W00-L00 sup:W00-L00", Saved());
            }
        }

        [Theory]
        [InlineData(0, "TDS", "rdbTank", ZEROS)]
        [InlineData(1, "TD-", "rdbTank", "TANK:W00-L00 DPS:W00-L00 ")]
        [InlineData(2, "T-S", "rdbTank", "TANK:W00-L00 SUP:W00-L00")]
        [InlineData(3, "-DS", "rdbDPS", "DPS:W00-L00 SUP:W00-L00")]
        [InlineData(4, "T--", "rdbTank", "TANK:W00-L00 ")]
        [InlineData(5, "-D-", "rdbDPS", "DPS:W00-L00 ")]
        [InlineData(6, "--S", "rdbSup", "SUP:W00-L00")]
        public void RoleSet_EnablesItsRolesChoosesTheFirstAndWritesOnlyThem(int index, string enabled, string first, string expected)
        {
            using (FrmWinLose form = Open())
            {
                ComboBox cmbRole = Get<ComboBox>(form, "cmbRole");
                // Moving to a neighbouring index first makes the change event fire even when index
                // equals the default 0; modulo 7 keeps it within the seven role sets.
                cmbRole.SelectedIndex = (index + 1) % 7;
                cmbRole.SelectedIndex = index;
                // Builds a three-letter mask with T, D or S for each enabled role and a dash for
                // each disabled one.
                Assert.Equal(enabled, string.Concat(new[] { "rdbTank", "rdbDPS", "rdbSup" }.Select((name, i) => Get<RadioButton>(form, name).Enabled ? "TDS"[i] : '-')));
                Assert.True(Get<RadioButton>(form, first).Checked);
                Assert.Equal(expected, Saved());
            }
        }

        [Fact]
        public void LineBreaks_PutEachRoleOnItsOwnLine()
        {
            using (FrmWinLose form = Open())
            {
                Get<CheckBox>(form, "chkKaigyo").Checked = true;
                // The last role gets no trailing line break because support is present.
                Assert.Equal(Lines("TANK:W00-L00|DPS:W00-L00|SUP:W00-L00"), Saved());
            }
        }

        [Theory]
        [InlineData("Yes", "0", ZEROS)]
        [InlineData("No", "1", "TANK:W01-L02 DPS:W03-L04 SUP:W05-L06")]
        public void Reset_AsksAndClearsOnlyOnYes(string answer, string tankWins, string expected)
        {
            using (FrmWinLose form = Open("TANK:W01-L02 DPS:W03-L04 SUP:W05-L06"))
            {
                // Yes clears to zeros; No leaves both the file and the label as seeded.
                Assert.Equal("数値をクリアしますか？", Answer(() => Click(form, "btnReset"), answer));
                Assert.Equal(expected, Saved());
                Assert.Equal(tankWins, Get<Label>(form, "lblTankWin").Text);
            }
        }

        [Fact]
        public void Copy_PutsTheFileTextOnTheClipboard()
        {
            using (FrmWinLose form = Open("Tank:W01-L02|Sup:W05-L06"))
            {
                Assert.Equal("クリップボードにコピーしました", Answer(() => Click(form, "btnCopy"), "OK"));
                // The clipboard gets the file text itself, including its line breaks.
                Assert.Equal(Saved(), Clipboard.GetText());
            }
        }

        [Fact]
        public void SecondStart_IsRefusedAndCloses()
        {
            // The program counts itself among the processes named DispWInLose; the test host is not, so two stand for it and the other copy.
            string other = Path.Combine(folder, "DispWInLose");
            // Copying sleep gives processes with the program's name that stay alive for sixty
            // seconds.
            File.Copy("/bin/sleep", other);
            Process[] running = { Process.Start(other, "60"), Process.Start(other, "60") };
            try
            {
                // The form is not built through Open, because the refusal message has to be
                // answered while Show runs.
                using (FrmWinLose form = new FrmWinLose())
                {
                    Assert.Equal("多重起動できません", Answer(() => form.Show(), "OK"));
                    Assert.False(form.Visible);
                }
            }
            finally
            {
                foreach (Process process in running)
                {
                    // Killing and waiting happen even when an assertion fails, so the copied file
                    // is released before Dispose deletes the folder.
                    process.Kill();
                    process.WaitForExit();
                }
            }
        }
    }
}
