using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelsaRia
{
    [Microsoft.VisualBasic.CompilerServices.StandardModule]
    internal sealed class Settings
    {
        private static string[] aOptionLabels = new string[17];

        // ' --------------------------- Following are routines relating to Program Options Tag -------------------------------


        public static void InitOptionLabels()
        {
            // ' initialize new program options labels array.
            Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            try
            {
                aOptionLabels[0] = "Reset Master Gain at Automation Start";
                aOptionLabels[1] = "Reset Dias Gain at Automation Start";
                aOptionLabels[2] = "Reset Reading Clerk Gain at Automation Start";
                aOptionLabels[3] = "Reset Chime Gain at Automation Start";
                aOptionLabels[4] = "Reset Member Mic Gain at Automation Start";
                aOptionLabels[5] = "Reset Aux Mic Gains at Automation Start";
                aOptionLabels[6] = "Patio Speaker on at start up at Automation Start";
                aOptionLabels[7] = "Unmute Aux mics at start up at Automation Start";
                aOptionLabels[8] = "Show Mute All Status at Automation Start";
                aOptionLabels[9] = "Mute All mutes Reading Clerk Mic at Session Start";
                aOptionLabels[10] = "Mute All mutes Aux Mics at Session Start";
                aOptionLabels[11] = "Mute Aux mics at start up at Session Start";
                aOptionLabels[12] = "Patio Speaker on at start up  at Session Start";
                aOptionLabels[13] = "Log Mic On/Offs in session";
                aOptionLabels[14] = "Log Member Fader Changes in session";
                aOptionLabels[15] = "Log Master Fader Changes in session";
                aOptionLabels[16] = "Display Seat numbers on buttons";
            }
            catch (Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                string ErrMsg = "Error Creating Faders";
                string ErrTitle = "Fader Error";
                FileAccess.ErrorMessage(ref ErrMsg, ref ErrTitle);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
        }


        public static void CreateOptionControls()
        {
            // CreateOptionControls creates all the Program Controls controls for the dynamic buttons.
            int i;
            Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            try
            {
                // initialize new program options labels array.
                InitOptionLabels();

               

                i = 0;
                do
                {
         
                    // Create Group box  - Name
                    var grBox = new GroupBox();
                    grBox.Name = "grBox";           
                    grBox.Enabled = true;
                    grBox.Visible = true;
                    grBox.Size = new Size(800, 45);
                    var Loc = new Point(i > 8 ? 1000 : 25, 25 + i * 60);
                          // the new 25 is the correct location for second column
                    if (i > 8)
                        Loc.Y = (25 + (i - 9) * 60);
                    grBox.Location = Loc;
                    PelsaRia.My.MyProject.Forms.frmMain.pnlSettings.Controls.Add(grBox);
                    Variables.gvaOptions[i].aRadioButton.grBox = grBox;

                    // Create Label object within group box - - Text
                    var lblLabel = new Label();
                    lblLabel.Name = "lblLabel";         
                    lblLabel.Text = aOptionLabels[i];

                    var fontFamily = lblLabel.Font.FontFamily;
                    lblLabel.Font = new Font(fontFamily, 20);
                    lblLabel.Enabled = true;
                    lblLabel.Visible = true;
                    lblLabel.Size = new Size(600, 35);
                    lblLabel.Location = new Point(5, 7);
                    grBox.Controls.Add(lblLabel);
                    Variables.gvaOptions[i].aRadioButton.lbLabel = lblLabel;


                    // Create Yes RadioButton object within group box - - Format
                    var rbYesOption = new RadioButton();
                    rbYesOption.Name = "rbYesOption";
                    rbYesOption.Text = "Yes";
                    rbYesOption.Font = new Font(fontFamily, 15);
                    rbYesOption.Enabled = true;
                    rbYesOption.AutoSize = false;
                    rbYesOption.Size = new Size(64, 29);
                    rbYesOption.Location = new Point(650, 8);
                    rbYesOption.Visible = true;

                    grBox.Controls.Add(rbYesOption);

                    rbYesOption.CheckedChanged += PelsaRia.My.MyProject.Forms.frmMain.rbYes_CheckedChanged;


                    Variables.gvaOptions[i].aRadioButton.rbYesOpt = rbYesOption;


                    // Create No RadioButton object within group box - Format
                    var rbNoOption = new RadioButton();          
                    rbNoOption.Name = "rbNoOption";
                    rbNoOption.Text = "No";
                    rbNoOption.Font = new Font(fontFamily, 15);
                    rbNoOption.Enabled = true;
                    rbNoOption.AutoSize = false;
                    rbNoOption.Size = new Size(64, 29);
                    rbNoOption.Location = new Point(720, 8);
                    rbNoOption.Visible = true;

                    grBox.Controls.Add(rbNoOption);
                    rbNoOption.CheckedChanged += PelsaRia.My.MyProject.Forms.frmMain.rbNo_CheckedChanged;

                    Variables.gvaOptions[i].aRadioButton.rbNoOpt = rbNoOption;

                    i = unchecked(i + 1);
                }
                while (i <= 16);

                UpdateProgramOptions();
            }
            catch (Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                string ErrMsg = "Error creating program options";
                string ErrTitle = "Options Error";
                FileAccess.ErrorMessage(ref ErrMsg, ref ErrTitle);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
        }

        public static void UpdateProgramOptions()
        {
            // This routine updates the screen with the current values for the program options data.
            Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            try
            {
                if (Variables.gvaProgramInfo.ResetMasterGainAtAutoStart)
                    Variables.gvaOptions[0].aRadioButton.rbYesOpt.Checked = true;
                else
                    Variables.gvaOptions[0].aRadioButton.rbNoOpt.Checked = true;
                if (Variables.gvaProgramInfo.ResetDaisGainAtAutoStart)
                    Variables.gvaOptions[1].aRadioButton.rbYesOpt.Checked = true;
                else
                    Variables.gvaOptions[1].aRadioButton.rbNoOpt.Checked = true;
                if (Variables.gvaProgramInfo.ResetReadingClerkGainAtAutoStart)
                    Variables.gvaOptions[2].aRadioButton.rbYesOpt.Checked = true;
                else
                    Variables.gvaOptions[2].aRadioButton.rbNoOpt.Checked = true;
                if (Variables.gvaProgramInfo.ResetChimeGainAtAutoStart)
                    Variables.gvaOptions[3].aRadioButton.rbYesOpt.Checked = true;
                else
                    Variables.gvaOptions[3].aRadioButton.rbNoOpt.Checked = true;
                if (Variables.gvaProgramInfo.ResetMemberMicGainAtAutoStart)
                    Variables.gvaOptions[4].aRadioButton.rbYesOpt.Checked = true;
                else
                    Variables.gvaOptions[4].aRadioButton.rbNoOpt.Checked = true;
                if (Variables.gvaProgramInfo.ResetAuxMicGainAtAutoStart)
                    Variables.gvaOptions[5].aRadioButton.rbYesOpt.Checked = true;
                else
                    Variables.gvaOptions[5].aRadioButton.rbNoOpt.Checked = true;

                if (Variables.gvaProgramInfo.PatioSpeakerOnAtAutoStart)
                    Variables.gvaOptions[6].aRadioButton.rbYesOpt.Checked = true;
                else
                    Variables.gvaOptions[6].aRadioButton.rbNoOpt.Checked = true;
                if (Variables.gvaProgramInfo.UnmuteAuxMicsAtAutoStart)
                    Variables.gvaOptions[7].aRadioButton.rbYesOpt.Checked = true;
                else
                    Variables.gvaOptions[7].aRadioButton.rbNoOpt.Checked = true;
                if (Variables.gvaProgramInfo.ShowMuteAllStatus)
                    Variables.gvaOptions[8].aRadioButton.rbYesOpt.Checked = true;
                else
                    Variables.gvaOptions[8].aRadioButton.rbNoOpt.Checked = true;
                if (Variables.gvaProgramInfo.MuteAllMutesReadingClerk)
                    Variables.gvaOptions[9].aRadioButton.rbYesOpt.Checked = true;
                else
                    Variables.gvaOptions[9].aRadioButton.rbNoOpt.Checked = true;


                if (Variables.gvaProgramInfo.MuteAllMutesAuxMics)
                    Variables.gvaOptions[10].aRadioButton.rbYesOpt.Checked = true;
                else
                    Variables.gvaOptions[10].aRadioButton.rbNoOpt.Checked = true;
                if (Variables.gvaProgramInfo.MuteAuxMicsAtSessionStart)
                    Variables.gvaOptions[11].aRadioButton.rbYesOpt.Checked = true;
                else
                    Variables.gvaOptions[11].aRadioButton.rbNoOpt.Checked = true;
                if (Variables.gvaProgramInfo.PatioSpeakerOnAtSessionStart)
                    Variables.gvaOptions[12].aRadioButton.rbYesOpt.Checked = true;
                else
                    Variables.gvaOptions[12].aRadioButton.rbNoOpt.Checked = true;
                if (Variables.gvaProgramInfo.LogMicOnOffInSession)
                    Variables.gvaOptions[13].aRadioButton.rbYesOpt.Checked = true;
                else
                    Variables.gvaOptions[13].aRadioButton.rbNoOpt.Checked = true;
                if (Variables.gvaProgramInfo.LogMemberFaderChangeInSession)
                    Variables.gvaOptions[14].aRadioButton.rbYesOpt.Checked = true;
                else
                    Variables.gvaOptions[14].aRadioButton.rbNoOpt.Checked = true;
                if (Variables.gvaProgramInfo.LogMasterFaderChangeInSession)
                    Variables.gvaOptions[15].aRadioButton.rbYesOpt.Checked = true;
                else
                    Variables.gvaOptions[15].aRadioButton.rbNoOpt.Checked = true;
                if (Variables.gvaProgramInfo.DisplaySeatNumbersOnButtons)
                    Variables.gvaOptions[16].aRadioButton.rbYesOpt.Checked = true;
                else
                    Variables.gvaOptions[16].aRadioButton.rbNoOpt.Checked = true;
            }
            catch (Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                string ErrMsg = "Error Updating Options";
                string ErrTitle = "Option Error";
                FileAccess.ErrorMessage(ref ErrMsg, ref ErrTitle);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
        }

        // ' --------------------------- Following are routines relating to Gain Settings Tag -------------------------------

        public static void CreateGainControls()
        {
            // CreateGainControls creates all the Program Gain controls for the dynamic buttons.
            short i, j;
            Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            try
            {

                i = 0;
                do
                {
                    // Create Label object within tab page - - Text - Microphone 1 or Vote Chime etc
                    var lblLabel = new Label();
                    lblLabel.Name = "lblLabel";
                    lblLabel.Text = "";
                    lblLabel.Enabled = true;
                    lblLabel.Visible = true;
                    lblLabel.Size = new Size(100, 17);
                    var Loc = new Point(70 + i * 200, 600);
                    lblLabel.Location = Loc;

                    PelsaRia.My.MyProject.Forms.frmMain.pnlSettings.Controls.Add(lblLabel);
                    Variables.gvaGainPullDowns[i].lblLabel = lblLabel;

                    // Create pulldown combo/List object within tab page - - Text - values 20db to -60db
                    var cbGain = new ComboBox();
                    cbGain.Name = "cbGain";
                    cbGain.Text = "";

                    cbGain.Enabled = true;
                    cbGain.Visible = true;
                    cbGain.AutoSize = false;
                    cbGain.Size = new Size(100, 21);
                    Loc = new Point(70 + i * 200, 630);
                    cbGain.Location = Loc;
                    cbGain.Visible = true;
                    PelsaRia.My.MyProject.Forms.frmMain.pnlSettings.Controls.Add(cbGain);
                    cbGain.SelectedIndexChanged += PelsaRia.My.MyProject.Forms.frmMain.cbDefault_SelectedIndexChanged;
                    Variables.gvaGainPullDowns[i].cbComboBox = cbGain;

                    // Populate  Pull down object with deby settings 20db to -60db
                    j = 20;
                    do
                    {
                        string strItem = System.Convert.ToString(j) + "dB";
                        cbGain.Items.Add(strItem);
                        j = (short)unchecked(j - 1);
                    }
                    while (j >= -60);
                    cbGain.SelectedIndex = 20;

                    i = (short)unchecked(i + 1);
                }
                while (i <= 5);

                Variables.gvaGainPullDowns[0].lblLabel.Text = "Dais (Speaker)";
                Variables.gvaGainPullDowns[1].lblLabel.Text = "Reading Clerk";
                Variables.gvaGainPullDowns[2].lblLabel.Text = "Voting Chime";
                Variables.gvaGainPullDowns[3].lblLabel.Text = "Member Mics";
                Variables.gvaGainPullDowns[4].lblLabel.Text = "Aux Mics";
                Variables.gvaGainPullDowns[5].lblLabel.Text = "Master Output";
            }
            catch (Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                string ErrMsg = "Error Creating Gain Controls";
                string ErrTitle = "Button  Error";
                FileAccess.ErrorMessage(ref ErrMsg, ref ErrTitle);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
        }


    }
}
