/*
 * Keeps win and loss tallies for three roles (Tank, DPS, Support) in six labels, each held between
 * 0 and 99, and writes them to a Shift_JIS text file after every change, so the file follows what
 * the form shows. On load it counts running processes with this program's name, zeros the
 * counters, shrinks the window, and then SaveFileCheck reads any existing file back into the form.
 * SaveFileCheck also works out the label casing, the set of roles and the line-break option from
 * that file's text. CreateText builds one output string from the labels, the two combo boxes and
 * the checkbox. ExportFile writes that string to the file and btnCopy puts it on the clipboard.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DispWInLose
{
    public partial class FrmWinLose : Form
    {
        /// <summary>
        /// These three values are indexes into cmbDispFont's items, in the order the designer adds
        /// them: all-caps, capitalised, lower-case. If that item order changes, these must change
        /// with it, and so must the casing checks in SaveFileCheck.
        /// </summary>
        const int DISP_ENG_UPP = 0;
        const int DISP_ENG_PRO = 1;
        const int DISP_ENG_LOW = 2;
        /// <summary>
        /// These seven values are indexes into cmbRole's items, in the designer's order. CreateText
        /// and SaveFileCheck both use them to choose which role entries are written or restored, so
        /// the two lists must stay in step.
        /// </summary>
        const int CMB_T_D_S = 0;
        const int CMB_T_D = 1;
        const int CMB_T_S = 2;
        const int CMB_D_S = 3;
        const int CMB_T =4;
        const int CMB_D = 5;
        const int CMB_S = 6;

        private string FORM_TITLE = "OW対戦結果表示ツール";
        private string VER = "1.0.0";
        /// <summary>
        /// This is a relative path, so .NET resolves it against the process's current working
        /// directory. Reading and writing both use it.
        /// </summary>
        private string FILE_NAME = "OverWatchWinLose.txt";
        private string THIS_NAME = "DispWinLose.exe";

        /// <summary>
        /// SaveFileCheck also uses these prefixes, together with the mixed-case and lower-case sets
        /// below, to find entries in the saved file. Contains is case-sensitive, so each casing
        /// matches only its own set: for example, "Tank" does not match "TANK".
        /// </summary>
        private string TANK_ENG_UPP = "TANK";
        private string DPS_ENG_UPP = "DPS";
        private string SUP_ENG_UPP = "SUP";

        private string TANK_ENG_HUPP = "Tank";
        private string DPS_ENG_HUPP = "Dps";
        private string SUP_ENG_HUPP = "Sup";

        private string TANK_ENG_LOW = "tank";
        private string DPS_ENG_LOW = "dps";
        private string SUP_ENG_LOW = "sup";

        /// <summary>
        /// Each of these prefixes is one character long. The fixed offsets +2 and +6 in
        /// SaveFileCheck count on this, along with the single ":" and "-" that CreateText puts
        /// around them.
        /// </summary>
        private string WIN_STR = "W";
        private string LOSE_STR = "L";

        private string ZERO = "0";

        public FrmWinLose()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The process count includes this instance, so a total above one means another copy is
        /// already running. The default values set here (zero counts, Tank and +1 selected, height
        /// 300) come before SaveFileCheck, which may replace them with values from the file.
        /// </summary>
        private void FrmWinLose_Load(object sender, EventArgs e)
        {
            int iThisCount = 0;
            Process[] all_pro = Process.GetProcesses();
            try
            {
                this.Text = FORM_TITLE + " v" + VER;
                foreach (Process p in all_pro)
                {
                    // GetProcesses returns every process on the machine. Only an exact name match
                    // adds to the count.
                    if (p.ProcessName.Trim() == "DispWInLose")
                    {
                        iThisCount++;      
                    }
                }
                if(iThisCount > 1)
                {
                    MessageBox.Show("多重起動できません");
                    this.Close();
                }
                lblTankWin.Text = ZERO;
                lblTankLose.Text = ZERO;
                lblDPSWin.Text = ZERO;
                lblDPSLose.Text = ZERO;
                lblSupWin.Text = ZERO;
                lblSupLose.Text = ZERO;
                // This is only a starting choice. The cmbRole handler runs later inside
                // SaveFileCheck and moves the check to the first role that is still enabled.
                rdbTank.Checked = true;
                rdbPlus.Checked = true;
                // A height of 300 matches the form's MinimumSize and pushes the options panel (at
                // y=316) out of view. btnOption switches between this height and 530.
                this.Height = 300;
                SaveFileCheck();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// This adds or subtracts one from the Win count of the checked role, depending on the
        /// +1/-1 radio buttons. The result is clamped to 0..99, so every count fits the two-digit
        /// slot that SaveFileCheck reads back. Examples: "98" with +1 gives 99; "99" with +1 gives
        /// 100, clamped to 99; "0" with -1 gives -1, clamped to 0. Text that does not parse resets
        /// the count to 0. If no role is checked, the method returns before writing the file.
        /// </summary>
        private void btnWIn_Click(object sender, EventArgs e)
        {
            string strWin = "";
            Int32 iWin = 0;
            try
            {
                if(rdbTank.Checked == true)
                {
                    strWin = lblTankWin.Text.Trim();
                }else if (rdbDPS.Checked == true)
                {
                    strWin = lblDPSWin.Text.Trim();
                }
                else if (rdbSup.Checked == true)
                {
                    strWin = lblSupWin.Text.Trim();
                }
                else
                {
                    return;
                }
                // The value is parsed again from the label text each time, so the label is the
                // only store for the count.
                if(Int32.TryParse(strWin,out iWin) == true)
                {
                    if (rdbPlus.Checked == true)
                    {
                        iWin++;
                    }
                    else
                    {
                        iWin--;
                    }
                    if (iWin <= 0)
                    {
                        iWin = 0;
                    }
                    if (iWin >= 99)
                    {
                        iWin = 99;
                    }
                }
                else
                {
                    iWin = 0;
                }
                // The role is checked again here because this branch writes back into the same
                // label it read from.
                if (rdbTank.Checked == true)
                {
                    lblTankWin.Text = iWin.ToString().Trim();
                }
                else if (rdbDPS.Checked == true)
                {
                    lblDPSWin.Text = iWin.ToString().Trim();
                }
                else if (rdbSup.Checked == true)
                {
                    lblSupWin.Text = iWin.ToString().Trim();
                }
                else
                {
                    return;
                }
                // The file is rewritten after every change, so it matches the labels even if the
                // program stops unexpectedly.
                ExportFile();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This is the Lose version of btnWIn_Click and works the same way: it reads the checked
        /// role's Lose label, adds or subtracts one, clamps to 0..99 (a bad parse gives 0), writes
        /// the label and exports.
        /// </summary>
        private void btnLose_Click(object sender, EventArgs e)
        {
            string strLose = "";
            Int32 iLose = 0;
            try
            {
                if (rdbTank.Checked == true)
                {
                    strLose = lblTankLose.Text.Trim();
                }
                else if (rdbDPS.Checked == true)
                {
                    strLose = lblDPSLose.Text.Trim();
                }
                else if (rdbSup.Checked == true)
                {
                    strLose = lblSupLose.Text.Trim();
                }
                else
                {
                    return;
                }
                if (Int32.TryParse(strLose, out iLose) == true)
                {
                    if (rdbPlus.Checked == true)
                    {
                        iLose++;
                    }
                    else
                    {
                        iLose--;
                    }
                    if (iLose <= 0)
                    {
                        iLose = 0;
                    }
                    if (iLose >= 99)
                    {
                        iLose = 99;
                    }
                }
                else
                {
                    iLose = 0;
                }
                if (rdbTank.Checked == true)
                {
                    lblTankLose.Text = iLose.ToString().Trim();
                }
                else if (rdbDPS.Checked == true)
                {
                    lblDPSLose.Text = iLose.ToString().Trim();
                }
                else if (rdbSup.Checked == true)
                {
                    lblSupLose.Text = iLose.ToString().Trim();
                }
                else
                {
                    return;
                }
                ExportFile();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This button toggles the window height. Heights above 500 collapse to 300, and anything
        /// else expands to 530, the form's MaximumSize, which shows the options panel.
        /// </summary>
        private void btnOption_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.Height > 500)
                {
                    this.Height = 300;
                }else
                {
                    this.Height = 530;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// After the user answers Yes, all six counts go back to zero and the file is rewritten.
        /// The display casing, the role choice and the line-break option stay as they are.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            DialogResult ret;
            try
            {
                ret = MessageBox.Show("数値をクリアしますか？", "確認", MessageBoxButtons.YesNo);
                if (ret == DialogResult.Yes)
                {
                    lblTankWin.Text = ZERO;
                    lblTankLose.Text = ZERO;
                    lblDPSWin.Text = ZERO;
                    lblDPSLose.Text = ZERO;
                    lblSupWin.Text = ZERO;
                    lblSupLose.Text = ZERO;
                    ExportFile();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This copies the same text that ExportFile writes. If CreateText returns an empty string,
        /// Clipboard.SetText throws, and the catch shows that exception's message.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            string strOut = "";
            try
            {
                strOut = CreateText();
                Clipboard.SetText(strOut);
                MessageBox.Show("クリップボードにコピーしました");
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This renames the three role radio buttons to the chosen casing and then rewrites the
        /// file in that casing. Because this handler also runs when SaveFileCheck sets
        /// SelectedIndex in code, loading a file rewrites it too.
        /// </summary>
        private void cmbDispFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // An index outside the three cases (such as -1, meaning nothing is selected)
                // leaves the button text unchanged, but the file is still written.
                switch(cmbDispFont.SelectedIndex)
                {
                    case DISP_ENG_UPP:
                        {
                            rdbTank.Text = TANK_ENG_UPP;
                            rdbDPS.Text = DPS_ENG_UPP;
                            rdbSup.Text = SUP_ENG_UPP;
                            break;
                        }
                    case DISP_ENG_PRO:
                        {
                            rdbTank.Text = TANK_ENG_HUPP;
                            rdbDPS.Text = DPS_ENG_HUPP;
                            rdbSup.Text = SUP_ENG_HUPP;
                            break;
                        }
                    case DISP_ENG_LOW:
                        {
                            rdbTank.Text = TANK_ENG_LOW;
                            rdbDPS.Text = DPS_ENG_LOW;
                            rdbSup.Text = SUP_ENG_LOW;
                            break;
                        }
                }
                ExportFile();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This enables only the roles in the chosen set and checks the first enabled one, so the
        /// Win and Lose buttons edit a role that CreateText will output. For example, "DPS-SUP"
        /// (index 3) disables Tank and checks DPS. The handler then re-exports.
        /// </summary>
        private void cmbRole_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                switch (cmbRole.SelectedIndex)
                {
                    case CMB_T_D_S:
                        {
                            rdbTank.Enabled = true;
                            rdbDPS.Enabled = true;
                            rdbSup.Enabled = true;
                            rdbTank.Checked = true;
                            break;
                        }
                    case CMB_T_D:
                        {
                            rdbTank.Enabled = true;
                            rdbDPS.Enabled = true;
                            rdbSup.Enabled = false;
                            rdbTank.Checked = true;
                            break;
                        }
                    case CMB_T_S:
                        {
                            rdbTank.Enabled = true;
                            rdbDPS.Enabled = false;
                            rdbSup.Enabled = true;
                            rdbTank.Checked = true;
                            break;
                        }
                    case CMB_D_S:
                        {
                            rdbTank.Enabled = false;
                            rdbDPS.Enabled = true;
                            rdbSup.Enabled = true;
                            rdbDPS.Checked = true;
                            break;
                        }
                    case CMB_T:
                        {
                            rdbTank.Enabled = true;
                            rdbDPS.Enabled = false;
                            rdbSup.Enabled = false;
                            rdbTank.Checked = true;
                            break;
                        }
                    case CMB_D:
                        {
                            rdbTank.Enabled = false;
                            rdbDPS.Enabled = true;
                            rdbSup.Enabled = false;
                            rdbDPS.Checked = true;
                            break;
                        }
                    case CMB_S:
                        {
                            rdbTank.Enabled = false;
                            rdbDPS.Enabled = false;
                            rdbSup.Enabled = true;
                            rdbSup.Checked = true;
                            break;
                        }
                }
                ExportFile();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Changing the checkbox only changes the separator CreateText puts between roles, so the
        /// only work needed is to rewrite the file.
        /// </summary>
        private void chkKaigyo_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ExportFile();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// This restores the form from the saved file. It picks the casing by testing the TANK,
        /// then DPS, then SUP labels in all three casings, and falls back to all-caps. Each role
        /// found gives its counts by fixed-offset slicing, and the set of roles found chooses the
        /// cmbRole index. If the file is missing or empty, the defaults are all-caps and all three
        /// roles.
        /// </summary>
        private void SaveFileCheck()
        {
            string strLoad = "";
            string strBuf = "";
            string strTank = "";
            string strDPS = "";
            string strSup = "";
            string strCount = "";
            // The value 9 means "not yet decided" for both chkMode and chkRole. It cannot be any
            // valid combo index.
            Int32 chkMode = 9;
            Int32 chkRole = 9;
            int iLoad = 0;

            try
            {
                if (System.IO.File.Exists(FILE_NAME))
                {
                    System.IO.StreamReader Reader = new StreamReader(FILE_NAME, System.Text.Encoding.GetEncoding("Shift_JIS"));
                    strLoad = Reader.ReadToEnd();
                    Reader.Close();
                    if (strLoad.Length > 0)
                    {
                        // The Tank label is checked first. DPS is only checked if no casing of
                        // TANK appears, and SUP only if neither appears, so a file that lists just
                        // some roles still shows which casing it uses.
                        if (strLoad.Contains(TANK_ENG_UPP) == true)
                        {
                            chkMode = DISP_ENG_UPP;
                        }
                        else if (strLoad.Contains(TANK_ENG_HUPP) == true)
                        {
                            chkMode = DISP_ENG_PRO;
                        }
                        else if (strLoad.Contains(TANK_ENG_LOW) == true)
                        {
                            chkMode = DISP_ENG_LOW;
                        }

                        if(chkMode == 9)
                        {
                            if (strLoad.Contains(DPS_ENG_UPP) == true)
                            {
                                chkMode = DISP_ENG_UPP;
                            }
                            else if (strLoad.Contains(DPS_ENG_HUPP) == true)
                            {
                                chkMode = DISP_ENG_PRO;
                            }
                            else if (strLoad.Contains(DPS_ENG_LOW) == true)
                            {
                                chkMode = DISP_ENG_LOW;
                            }
                        }
                        if (chkMode == 9)
                        {
                            if (strLoad.Contains(SUP_ENG_UPP) == true)
                            {
                                chkMode = DISP_ENG_UPP;
                            }
                            else if (strLoad.Contains(SUP_ENG_HUPP) == true)
                            {
                                chkMode = DISP_ENG_PRO;
                            }
                            else if (strLoad.Contains(SUP_ENG_LOW) == true)
                            {
                                chkMode = DISP_ENG_LOW;
                            }
                        }
                        // This covers a non-empty file that contains none of the nine labels. The
                        // mode falls back to all-caps, and the role branches below then find
                        // nothing and choose all three roles.
                        if(chkMode == 9)
                        {
                            chkMode = DISP_ENG_UPP;
                        }

                        switch (chkMode)
                        {
                            case DISP_ENG_UPP:
                                {
                                    strTank = TANK_ENG_UPP;
                                    strDPS = DPS_ENG_UPP;
                                    strSup = SUP_ENG_UPP;
                                    break;
                                }
                            case DISP_ENG_PRO:
                                {
                                    strTank = TANK_ENG_HUPP;
                                    strDPS = DPS_ENG_HUPP;
                                    strSup = SUP_ENG_HUPP;
                                    break;
                                }
                            case DISP_ENG_LOW:
                                {
                                    strTank = TANK_ENG_LOW;
                                    strDPS = DPS_ENG_LOW;
                                    strSup = SUP_ENG_LOW;
                                    break;
                                }
                        }

                        // This joins the saved lines into one line with spaces. Each role's entry
                        // is written on a single line, so the offsets below give the same
                        // characters either way.
                        strBuf = strLoad.Replace(Environment.NewLine," ");

                        if (strBuf.Contains(strTank) == true)
                        {
                            // Worked example for "TANK:W03-L05": IndexOf("TANK") + 4 + 2 skips
                            // ":W" and takes "03", and + 6 skips ":W03-L" and takes "05". TryParse
                            // turns "03" into 3, so the label shows "3" without the padding. If an
                            // entry is cut off, Substring throws and the catch reports it, leaving
                            // the remaining labels and combo boxes unset.
                            strCount = strBuf.Substring(strBuf.IndexOf(strTank) + strTank.Length + 2, 2);
                            if(Int32.TryParse(strCount,out iLoad) == true)
                            {
                                lblTankWin.Text = iLoad.ToString();
                            }
                            else
                            {
                                lblTankWin.Text = ZERO;
                            }
                            strCount = strBuf.Substring(strBuf.IndexOf(strTank) + strTank.Length + 6, 2);
                            if (Int32.TryParse(strCount, out iLoad) == true)
                            {
                                lblTankLose.Text = iLoad.ToString();
                            }
                            else
                            {
                                lblTankLose.Text = ZERO;
                            }

                            // This nesting follows which roles are present. Tank+DPS+SUP gives
                            // index 0, Tank+DPS gives 1, Tank+SUP gives 2, and Tank alone gives 4.
                            // The else branch below handles files without Tank.
                            if (strBuf.Contains(strDPS) == true)
                            {
                                strCount = strBuf.Substring(strBuf.IndexOf(strDPS) + strDPS.Length + 2, 2);
                                if (Int32.TryParse(strCount, out iLoad) == true)
                                {
                                    lblDPSWin.Text = iLoad.ToString();
                                }
                                else
                                {
                                    lblDPSWin.Text = ZERO;
                                }
                                strCount = strBuf.Substring(strBuf.IndexOf(strDPS) + strDPS.Length + 6, 2);
                                if (Int32.TryParse(strCount, out iLoad) == true)
                                {
                                    lblDPSLose.Text = iLoad.ToString();
                                }
                                else
                                {
                                    lblDPSLose.Text = ZERO;
                                }

                                if (strBuf.Contains(strSup) == true)
                                {
                                    strCount = strBuf.Substring(strBuf.IndexOf(strSup) + strSup.Length + 2, 2);
                                    if (Int32.TryParse(strCount, out iLoad) == true)
                                    {
                                        lblSupWin.Text = iLoad.ToString();
                                    }
                                    else
                                    {
                                        lblSupWin.Text = ZERO;
                                    }
                                    strCount = strBuf.Substring(strBuf.IndexOf(strSup) + strSup.Length + 6, 2);
                                    if (Int32.TryParse(strCount, out iLoad) == true)
                                    {
                                        lblSupLose.Text = iLoad.ToString();
                                    }
                                    else
                                    {
                                        lblSupLose.Text = ZERO;
                                    }
                                    chkRole = CMB_T_D_S;
                                }
                                else
                                {
                                    chkRole = CMB_T_D;
                                }
                            }
                            else
                            {
                                if (strBuf.Contains(strSup) == true)
                                {
                                    strCount = strBuf.Substring(strBuf.IndexOf(strSup) + strSup.Length + 2, 2);
                                    if (Int32.TryParse(strCount, out iLoad) == true)
                                    {
                                        lblSupWin.Text = iLoad.ToString();
                                    }
                                    else
                                    {
                                        lblSupWin.Text = ZERO;
                                    }
                                    strCount = strBuf.Substring(strBuf.IndexOf(strSup) + strSup.Length + 6, 2);
                                    if (Int32.TryParse(strCount, out iLoad) == true)
                                    {
                                        lblSupLose.Text = iLoad.ToString();
                                    }
                                    else
                                    {
                                        lblSupLose.Text = ZERO;
                                    }
                                    chkRole = CMB_T_S;
                                }
                                else
                                {
                                    chkRole = CMB_T;
                                }
                            }
                        }
                        else
                        {
                            // This is the no-Tank branch: DPS+SUP gives index 3, DPS alone gives
                            // 5, SUP alone gives 6. If none of the three roles is found, it falls
                            // back to all three (index 0).
                            if (strBuf.Contains(strDPS) == true)
                            {
                                strCount = strBuf.Substring(strBuf.IndexOf(strDPS) + strDPS.Length + 2, 2);
                                if (Int32.TryParse(strCount, out iLoad) == true)
                                {
                                    lblDPSWin.Text = iLoad.ToString();
                                }
                                else
                                {
                                    lblDPSWin.Text = ZERO;
                                }
                                strCount = strBuf.Substring(strBuf.IndexOf(strDPS) + strDPS.Length + 6, 2);
                                if (Int32.TryParse(strCount, out iLoad) == true)
                                {
                                    lblDPSLose.Text = iLoad.ToString();
                                }
                                else
                                {
                                    lblDPSLose.Text = ZERO;
                                }

                                if (strBuf.Contains(strSup) == true)
                                {
                                    strCount = strBuf.Substring(strBuf.IndexOf(strSup) + strSup.Length + 2, 2);
                                    if (Int32.TryParse(strCount, out iLoad) == true)
                                    {
                                        lblSupWin.Text = iLoad.ToString();
                                    }
                                    else
                                    {
                                        lblSupWin.Text = ZERO;
                                    }
                                    strCount = strBuf.Substring(strBuf.IndexOf(strSup) + strSup.Length + 6, 2);
                                    if (Int32.TryParse(strCount, out iLoad) == true)
                                    {
                                        lblSupLose.Text = iLoad.ToString();
                                    }
                                    else
                                    {
                                        lblSupLose.Text = ZERO;
                                    }
                                    chkRole = CMB_D_S;
                                }
                                else
                                {
                                    chkRole = CMB_D;
                                }
                            }
                            else
                            {
                                if (strBuf.Contains(strSup) == true)
                                {
                                    strCount = strBuf.Substring(strBuf.IndexOf(strSup) + strSup.Length + 2, 2);
                                    if (Int32.TryParse(strCount, out iLoad) == true)
                                    {
                                        lblSupWin.Text = iLoad.ToString();
                                    }
                                    else
                                    {
                                        lblSupWin.Text = ZERO;
                                    }
                                    strCount = strBuf.Substring(strBuf.IndexOf(strSup) + strSup.Length + 6, 2);
                                    if (Int32.TryParse(strCount, out iLoad) == true)
                                    {
                                        lblSupLose.Text = iLoad.ToString();
                                    }
                                    else
                                    {
                                        lblSupLose.Text = ZERO;
                                    }
                                    chkRole = CMB_S;
                                }
                                else
                                {
                                    chkRole = CMB_T_D_S;
                                }
                            }
                        }
                        // These assignments fire the SelectedIndexChanged and CheckedChanged
                        // handlers, and each handler rewrites the file. The labels are already
                        // loaded by this point, so those rewrites keep the loaded counts. When the
                        // form starts, cmbRole still has index -1 at the first rewrite, so
                        // CreateText writes all three roles until the next assignment corrects it.
                        cmbDispFont.SelectedIndex = chkMode;
                        if(chkRole == 9)
                        {
                            cmbRole.SelectedIndex = CMB_T_D_S;
                        }else
                        {
                            cmbRole.SelectedIndex = chkRole;
                        }
                        // The line-break option is restored only if the saved text contains a line
                        // break. A file with a single role and no separator therefore leaves the
                        // box unchecked.
                        if(strLoad.Contains(Environment.NewLine) == true)
                        {
                            chkKaigyo.Checked = true;
                        }
                    }
                    else
                    {
                        cmbDispFont.SelectedIndex = DISP_ENG_UPP;
                        cmbRole.SelectedIndex = CMB_T_D_S;
                    }
                }
                else
                {
                    cmbDispFont.SelectedIndex = DISP_ENG_UPP;
                    cmbRole.SelectedIndex = CMB_T_D_S;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// This builds entries such as "TANK:W03-L05". PadLeft(2, '0') turns a count of 3 into
        /// "03", so each entry has two-digit fields that SaveFileCheck can slice back. The entries
        /// are joined in Tank, DPS, Support order with a space, or with a line break when the
        /// checkbox is ticked. If the casing index matches no case, all three entries stay empty.
        /// </summary>
        private string CreateText()
        {
            string strRet = "";
            string strTank = "";
            string strDPS = "";
            string strSup = "";
            string strKaigyo = "";
            try
            {
                switch (cmbDispFont.SelectedIndex)
                {
                    case DISP_ENG_UPP:
                        {
                            strTank = TANK_ENG_UPP + ":" + WIN_STR + lblTankWin.Text.Trim().PadLeft(2, '0') + "-"
                                    + LOSE_STR + lblTankLose.Text.Trim().PadLeft(2, '0');
                            strDPS = DPS_ENG_UPP + ":" + WIN_STR + lblDPSWin.Text.Trim().PadLeft(2, '0') + "-"
                                    + LOSE_STR + lblDPSLose.Text.Trim().PadLeft(2, '0');
                            strSup = SUP_ENG_UPP + ":" + WIN_STR + lblSupWin.Text.Trim().PadLeft(2, '0') + "-"
                                    + LOSE_STR + lblSupLose.Text.Trim().PadLeft(2, '0');
                            break;
                        }
                    case DISP_ENG_PRO:
                        {
                            strTank = TANK_ENG_HUPP + ":" + WIN_STR + lblTankWin.Text.Trim().PadLeft(2, '0') + "-"
                                    + LOSE_STR + lblTankLose.Text.Trim().PadLeft(2, '0');
                            strDPS = DPS_ENG_HUPP + ":" + WIN_STR + lblDPSWin.Text.Trim().PadLeft(2, '0') + "-"
                                    + LOSE_STR + lblDPSLose.Text.Trim().PadLeft(2, '0');
                            strSup = SUP_ENG_HUPP + ":" + WIN_STR + lblSupWin.Text.Trim().PadLeft(2, '0') + "-"
                                    + LOSE_STR + lblSupLose.Text.Trim().PadLeft(2, '0');
                            break;
                        }
                    case DISP_ENG_LOW:
                        {
                            strTank = TANK_ENG_LOW + ":" + WIN_STR + lblTankWin.Text.Trim().PadLeft(2, '0') + "-"
                                    + LOSE_STR + lblTankLose.Text.Trim().PadLeft(2, '0');
                            strDPS = DPS_ENG_LOW + ":" + WIN_STR + lblDPSWin.Text.Trim().PadLeft(2, '0') + "-"
                                    + LOSE_STR + lblDPSLose.Text.Trim().PadLeft(2, '0');
                            strSup = SUP_ENG_LOW + ":" + WIN_STR + lblSupWin.Text.Trim().PadLeft(2, '0') + "-"
                                    + LOSE_STR + lblSupLose.Text.Trim().PadLeft(2, '0');
                            break;
                        }
                }
                // Roles left out of the chosen set are blanked rather than skipped. The joining
                // step below then adds a separator only after a non-empty Tank or DPS part. For
                // example, "TANK-SUP" gives "TANK:W01-L02 SUP:W00-L03".
                switch (cmbRole.SelectedIndex)
                {
                    case CMB_T_D_S:
                        {
                            break;
                        }
                    case CMB_T_D:
                        {
                            strSup = "";
                            break;
                        }
                    case CMB_T_S:
                        {
                            strDPS = "";
                            break;
                        }
                    case CMB_D_S:
                        {
                            strTank = "";
                            break;
                        }
                    case CMB_T:
                        {
                            strDPS = "";
                            strSup = "";
                            break;
                        }
                    case CMB_D:
                        {
                            strTank = "";
                            strSup = "";
                            break;
                        }
                    case CMB_S:
                        {
                            strTank = "";
                            strDPS = "";
                            break;
                        }
                }
                if(chkKaigyo.Checked == true)
                {
                    strKaigyo = Environment.NewLine;
                }else
                {
                    strKaigyo = " ";
                }
                // No separator is added after the Support part. A separator after Tank or DPS is
                // still added when Support is blank.
                strRet = strTank;
                if(strTank.Length > 0)
                {
                    strRet += strKaigyo;
                }
                strRet += strDPS;
                if (strDPS.Length > 0) 
                {
                    strRet += strKaigyo;
                }
                strRet += strSup;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return strRet;
        }

        /// <summary>
        /// This rewrites the whole file each time with File.WriteAllText in Shift_JIS, the same
        /// encoding SaveFileCheck uses to read it. Every counter change, combo change and checkbox
        /// change calls this method.
        /// </summary>
        private void ExportFile()
        {
            string strRet = "";
            System.Text.Encoding encSJIS = System.Text.Encoding.GetEncoding("shift_jis");
            try
            {
                strRet = CreateText();
                // If the write fails (for example, the file is locked), the catch shows the
                // exception's message, and the counts remain only in the labels until the next
                // successful export.
                File.WriteAllText(FILE_NAME, strRet, encSJIS);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
