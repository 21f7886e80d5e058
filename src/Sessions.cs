using System;
using Microsoft.VisualBasic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace PelsaRia
{
	[StandardModule()]
	internal static class Sessions
	{
		static public void CreateButtons()
		{
			int mem, lRow, lCol;
			Point btnLocation = default(Point);
			ProjectData.ClearProjectError();

			try
			{
				for (mem = 0; mem <= 79; mem++)
				{
					Button btn = new Button();
					lRow = mem / 10;
					lCol = mem - lRow * 10;
					btnLocation.Y = 20 + lRow * 80;
					btnLocation.X = 20 + lCol * 160;
					btn.Location = btnLocation;
					btn.Size = new Size(150, 60);

					btn.BackColor = Constants.gcOffColor;
					btn.Visible = true;

					PelsaRia.My.MyProject.Forms.frmMain.pnlSession.Controls.Add(btn);

					if (string.IsNullOrEmpty(Variables.gvaMembers[mem].sName)) { btn.Text = "Button\r\n\r\n" + Conversions.ToString(mem + 1); }
					else btn.Text = Variables.gvaMembers[mem].sName + "\r\n\r\n" + Conversions.ToString(mem + 1);


					Variables.gvaMembers[mem].btnMember = btn;

					btn.Click += PelsaRia.My.MyProject.Forms.frmMain.btnUserBtn_Click;
					btn.Name = "btnUserBtn " + Conversions.ToString(mem + 1);
				}

			} 
			catch (Exception  ex)
			{
				ProjectData.SetProjectError(ex);
				string csErrMsg = "Error Creating Buttons";
				string csErrLoc = "Button Error";
				FileAccess.ErrorMessage(ref csErrMsg, ref csErrLoc);
				ProjectData.ClearProjectError();
			}
		}

		static public void UpdateButton(short iIndex, Color btnColor)
		{
			Variables.gvaMembers[iIndex].btnMember.BackColor = btnColor;
		}

		static public void PlaceButtons(short iType)
		{
			int mem, lRow, lCol;
			Point btnLocation = default(Point);
			ProjectData.ClearProjectError();

			try
			{
				for (mem = 0; mem <= 79; mem++)
				{
					if (iType == 0)
					{
						lRow = mem / 12;
						lCol = mem - lRow * 12;
						btnLocation.Y = 20 + lRow * 80;
						btnLocation.X = 20 + lCol * 150;

						if (mem > 71) { btnLocation.X = btnLocation.X + 300; }

						Variables.gvaMembers[mem].btnMember.Location = btnLocation;
						Variables.gvaMembers[mem].btnMember.Size = new Size(140, 60);
					}
					else if (iType == 1)
					{
						lRow = mem / 10;
						lCol = mem - lRow * 10;
						btnLocation.Y = 20 + lRow * 80;
						btnLocation.X = 20 + lCol * 160;

						Variables.gvaMembers[Variables.gviSortOrder[mem]].btnMember.Location = btnLocation;
						Variables.gvaMembers[mem].btnMember.Size = new Size(150, 60);
					}

				}
			} 
			catch (Exception  ex)
			{
				ProjectData.SetProjectError(ex);
				string csErrMsg = "Error positioning Buttons";
				string csErrLoc = "Button Error";
				FileAccess.ErrorMessage(ref csErrMsg, ref csErrLoc);
				ProjectData.ClearProjectError();
			}
		}

		static public void CreateFaders()
		{
			Point pLocation = default(Point);
			ToolTip tp = new ToolTip();
			ProjectData.ClearProjectError();



			try
			{
				short i;  //  Index
				i = 0;
				do
				{
					// Faders
					//trackbar
					TrackBar tb = new TrackBar();
					tb.Name = "tbGainFader";
					tb.Tag = i;
					tb.Orientation = Orientation.Vertical;
					tb.RightToLeft = RightToLeft.No;
					tb.Text = "";
					tb.SmallChange = 1;
					tb.TickFrequency = 150;
					tb.TickStyle = TickStyle.TopLeft;
					tb.AutoSize = false;
					tb.Enabled = true;
					tb.LargeChange = 10;
					tb.Maximum = 1280;
					tb.Minimum = 0;
					tb.Size = new Size(40, 275);
					pLocation.X = 150 + i * 150;
					pLocation.Y = 10;
					tb.Location = pLocation;
					tb.Value = 1000;
					PelsaRia.My.MyProject.Forms.frmMain.pnlFader.Controls.Add(tb);
					tb.Scroll += PelsaRia.My.MyProject.Forms.frmMain.tbGainFader_Scroll;
					
					Variables.gvaFaders[i].tbFader = tb;

					// label
					Label lb = new Label();
					lb.Name = "lblGain";
					lb.Tag = i;
					lb.Size = new Size(90, 13);
					lb.AutoSize = false;
					pLocation.X = tb.Location.X + 4;
					pLocation.Y = tb.Location.Y - 11;
					lb.Location = pLocation;
					lb.BackColor = Color.Transparent;
					lb.ForeColor = Color.Black;
					lb.Text = "0db";
					lb.TextAlign = ContentAlignment.MiddleLeft;
					PelsaRia.My.MyProject.Forms.frmMain.pnlFader.Controls.Add(lb);
					lb.Visible = true;

					Variables.gvaFaders[i].lblGain = lb;

					// Name
					Label ln = new Label();
					ln.Name = "lblName";
					ln.Tag = i;
					ln.Size = new Size(150, 13);
					ln.AutoSize = false;
					pLocation.X = tb.Location.X - 10;
					pLocation.Y = tb.Location.Y + 280;
					ln.Location = pLocation;
					ln.BackColor = Color.Transparent;
					ln.ForeColor = Color.Black;
					ln.Text = "Name" + Conversions.ToString(i + 1);
					ln.TextAlign = ContentAlignment.MiddleLeft;
					PelsaRia.My.MyProject.Forms.frmMain.pnlFader.Controls.Add(ln);
					ln.Visible = true;

					Variables.gvaFaders[i].lblName = ln;


					// Zero dB button

					Button btn = new Button();
					btn.Name = "btnGainSetToZero";
					btn.Tag = i;
					btn.Size = new Size(12, 12);
					pLocation.X = tb.Location.X + 45;
					pLocation.Y = tb.Location.Y + 60;
					btn.Location = pLocation;
					btn.Text = "";
					btn.BackColor = Color.FromArgb(44, 100, 151);
					btn.ForeColor = Color.Black;
					btn.Image = null;
					btn.UseVisualStyleBackColor = true;
					PelsaRia.My.MyProject.Forms.frmMain.pnlFader.Controls.Add(btn);
					btn.Click += PelsaRia.My.MyProject.Forms.frmMain.btnGainSetToZero_Click;

					btn.Visible = true;

					tp.SetToolTip(btn, "Set Level To Unity Gain");
					Variables.gvaFaders[i].btnZeroDB = btn;

					i = (short)(i + 1);
				} while (i <= 4);
				PelsaRia.My.MyProject.Forms.frmMain.pnlSession.Controls.Add(PelsaRia.My.MyProject.Forms.frmMain.pnlFader);
			} 
			catch (Exception  ex)
			{
				ProjectData.SetProjectError(ex);
				string csErrMsg = "Error Creating Faders";
				string csErrLoc = "Button  Error";
				FileAccess.ErrorMessage(ref csErrMsg, ref csErrLoc);
				ProjectData.ClearProjectError();
			}
		}

		static public void UpdateButtonbyTrigger(Variables.Channel aTrigger, short iState)
		{
			ProjectData.ClearProjectError();

			try
			{
				for (short mem = 0; mem <= 79; mem++)
				{
					if (Variables.gvaMembers[mem].OnTrigger == aTrigger.FullNumber)
					{
						if (iState == 1)
						{
							UpdateButton(mem, Constants.gcOnColor);
							Variables.gvaMembers[mem].iCurrentState = 1;
							UpdateActiveList(mem, 1);
						}
						else
						{
							UpdateButton(mem, Constants.gcOffColor);
							Variables.gvaMembers[mem].iCurrentState = 0;
							UpdateActiveList(mem, 0);
						}
					}
					if (Variables.gvaMembers[mem].QueueTrigger == aTrigger.FullNumber)
					{
						if (Variables.gvaMembers[mem].iCurrentState != 1)
						{
							if (iState == 1)
							{
								UpdateButton(mem, Constants.gcCueColor);
								Variables.gvaMembers[mem].iCurrentState = 2;
								UpdateQueueList(mem, 2);
							}
							else
							{
								UpdateButton(mem, Constants.gcOffColor);
								Variables.gvaMembers[mem].iCurrentState = 0;
								UpdateQueueList(mem, 0);
							}
						}
						else if (iState == 0) UpdateQueueList(mem, 0);
					}

				}
			} 
			catch (Exception  ex)
			{
				ProjectData.SetProjectError(ex);
				string csErrMsg = "Error updating button";
				string csErrLoc = "Button Error";
				FileAccess.ErrorMessage(ref csErrMsg, ref csErrLoc);
				ProjectData.ClearProjectError();
			}
		}

		static public void UpdateActiveList(short iMember, short iState)
		{
			ProjectData.ClearProjectError();

			try
			{

				bool bSearching = false;

				if (iState == 1)
				{
					Variables.gviCurrentActive[Variables.gviCurrentActiveCount] = iMember;
					Variables.gviCurrentActiveCount = (short)(Variables.gviCurrentActiveCount + 1);
				}
				else if (iState == 0)
				{
					for (short i = 0; i <= Variables.gviCurrentActiveCount - 1; i++)
					{
						if ((bSearching && i > 0))
						{
							Variables.gviCurrentActive[i - 1] = Variables.gviCurrentActive[i];
							Variables.gviCurrentActive[i] = 16383;
						}
						if (Variables.gviCurrentActive[i] == iMember)
						{
							Variables.gviCurrentActive[i] = 16383;
							bSearching = true;
						}
					}
					if (bSearching) { Variables.gviCurrentActiveCount = (short)(Variables.gviCurrentActiveCount - 1); }
				}

				UpdateMemberFaders();
			} 
			catch (Exception  ex)
			{
				ProjectData.SetProjectError(ex);
				string csErrMsg = "Error updating active list";
				string csErrLoc = "Button Error";
				FileAccess.ErrorMessage(ref csErrMsg, ref csErrLoc);
				ProjectData.ClearProjectError();
			}
		}
		static public void UpdateQueueList(short iMember, short iState)
		{
			ProjectData.ClearProjectError();
			try
			{

				bool bSearching = false;

				if (iState == 2)
				{
					Variables.gviCurrentQueue[Variables.gviCurrentQueueCount] = iMember;
					Variables.gviCurrentQueueCount = (short)(Variables.gviCurrentQueueCount + 1);
				}
				else if (iState == 0)
				{
					for (short i = 0; i <= Variables.gviCurrentQueueCount - 1; i++)
					{
						if ((bSearching && i > 0))
						{
							Variables.gviCurrentQueue[i - 1] = Variables.gviCurrentQueue[i];
							Variables.gviCurrentQueue[i] = 16383;
						}
						if (Variables.gviCurrentQueue[i] == iMember)
						{
							Variables.gviCurrentQueue[i] = 16383;
							bSearching = true;
						}

					}
					if (bSearching) { Variables.gviCurrentQueueCount = (short)(Variables.gviCurrentQueueCount - 1); }
				}

			} 
			catch (Exception  ex)
			{
				ProjectData.SetProjectError(ex);
				string csErrMsg = "Error updating Queue list";
				string csErrLoc = "Button Error";
				FileAccess.ErrorMessage(ref csErrMsg, ref csErrLoc);
				ProjectData.ClearProjectError();
			}
		}

		static public void UpdateMemberFaders()
		{
			ProjectData.ClearProjectError();
			short iSwitcher = 0;

			try
			{
				for (short iF = 0; iF <= 4; iF++)
				{
					if (iF < Variables.gviCurrentActiveCount)
					{
						Variables.gvaFaders[iF].btnZeroDB.Visible = true;
						Variables.gvaFaders[iF].lblGain.Visible = true;
						Variables.gvaFaders[iF].lblName.Visible = true;
						Variables.gvaFaders[iF].tbFader.Visible = true;
						Variables.gvaFaders[iF].lblName.Text = Variables.gvaMembers[Variables.gviCurrentActive[iF]].sName;
						Variables.gvaFaders[iF].lCurrentChannel = Variables.gvaMembers[Variables.gviCurrentActive[iF]].NetworkMic;


						Variables.Channel aChannel = new Variables.Channel();
						short iSystem;
						short iChannel;
						short iIndex;

						aChannel.FullNumber = Variables.gvaFaders[iF].lCurrentChannel;

						iSystem = aChannel.System;
						for (iIndex = 0; iIndex <= Variables.gviSwitcherCount; iIndex++)
						{
							if (Variables.gvaSwitcherInfo[iIndex].aLocalSystem.iSystemNumber == iSystem)
							{
								iSwitcher = iIndex;
								break;
							}
						}

						iChannel = (short)aChannel.ChannelBaseIndex;
						Variables.gvaFaders[iF].tbFader.Value = Variables.gvaSwitcherInfo[iSwitcher].iInGains[iChannel];
						UpdateFaderLevel(aChannel.FullNumber, 1);
					}
					else
					{
						Variables.gvaFaders[iF].btnZeroDB.Visible = false;
						Variables.gvaFaders[iF].lblGain.Visible = false;
						Variables.gvaFaders[iF].lblName.Visible = false;
						Variables.gvaFaders[iF].tbFader.Visible = false;
						Variables.gvaFaders[iF].lblName.Text = "";
						Variables.gvaFaders[iF].lCurrentChannel = 16383;
					}
				}
			} 
			catch (Exception  ex)
			{
				ProjectData.SetProjectError(ex);
				string csErrMsg = "Error updating Member Faders";
				string csErrLoc = "Button Error";
				FileAccess.ErrorMessage(ref csErrMsg, ref csErrLoc);
				ProjectData.ClearProjectError();
			}
		}

		static public void UpdateFaderLevel(uint lChannel, short iType, short iGain = 16383)
		{
			ProjectData.ClearProjectError();
			short iSwitcher = 0;

			try
			{
				if (Variables.gviGainFaderUpdateDelay > 0) return;

				if (iType == 1)
				{
					for (short iF = 0; iF <= Variables.gviCurrentActiveCount; iF++)
					{
						if ((lChannel == 16383 | lChannel == Variables.gvaFaders[iF].lCurrentChannel))
						{
							if (iGain == 16383)
							{

								Variables.Channel aChannel = new Variables.Channel();
								short iSystem;
								short iIndex;
								short iChannel;

								aChannel.FullNumber = Variables.gvaFaders[iF].lCurrentChannel;

								iSystem = aChannel.System;
								for (iIndex = 0; iIndex <= Variables.gviSwitcherCount; iIndex++)
								{
									if (Variables.gvaSwitcherInfo[iIndex].aLocalSystem.iSystemNumber == iSystem)
									{
										iSwitcher = iIndex;
										break;
									}
								}

								iChannel = (short)aChannel.ChannelBaseIndex;
								iGain = Variables.gvaSwitcherInfo[iSwitcher].iInGains[iChannel];
							}
							Variables.gvaFaders[iF].tbFader.Value = iGain;
							UpdateFaderLabel(iF, 1, iGain);
						}
					}
				}

			} 
			catch (Exception  ex)
			{
				ProjectData.SetProjectError(ex);
				string csErrMsg = "Error updating Faders Level";
				string csErrLoc = "Button Error";
				FileAccess.ErrorMessage(ref csErrMsg, ref csErrLoc);
				ProjectData.ClearProjectError();
			}
		}

		static public void UpdateFaderLabel(short iIndex, short iType, short iGain)
		{
			ProjectData.ClearProjectError();

			try
			{
				if (iType == 1)
				{   // gain
					float fGain = (float)((iGain - 1024) / 10.0);
					string sGain;
					if (fGain < -99.9)
						sGain = "Off";
					else if (fGain > 0)
						sGain = "+" + Conversions.ToString(fGain) + "db";
					else
						sGain = Conversions.ToString(fGain) + "db";

					sGain = "Gain (" + sGain + ")";



					Variables.gvaFaders[iIndex].lblGain.Text = sGain;


				}
			} 
			catch (Exception  ex)
			{
				ProjectData.SetProjectError(ex);
				string csErrMsg = "Error updating Faders Level";
				string csErrLoc = "Button Error";
				FileAccess.ErrorMessage(ref csErrMsg, ref csErrLoc);
				ProjectData.ClearProjectError();
			}
		}

		static public void SortMembers()
		{
			ProjectData.ClearProjectError();
			try
			{
				for (short i = 0; i <= 79; i++)
					Variables.gviSortOrder[i] = i;

				for (short i = 0; i <= 78; i++)
				{
					for (short j = (short)(i + 1); j <= 79; j++)
					{
						if (Operators.CompareString(Variables.gvaMembers[Variables.gviSortOrder[j]].sName, Variables.gvaMembers[Variables.gviSortOrder[i]].sName, false) < 0)
						{
							short iTemp = Variables.gviSortOrder[i];
							Variables.gviSortOrder[i] = Variables.gviSortOrder[j];
							Variables.gviSortOrder[j] = iTemp;
						}
					}
				}
				for (short i = 0; i <= 79; i++)
					Variables.gvaMembers[Variables.gviSortOrder[i]].iSortIndex = i;

			} 
			catch (Exception  ex)
			{
				ProjectData.SetProjectError(ex);
				string csErrMsg = "Error sorting members";
				string csErrLoc = "Button Error";
				FileAccess.ErrorMessage(ref csErrMsg, ref csErrLoc);
				ProjectData.ClearProjectError();
			}
		}

		#region  Keyboard 
		static public void CreateKeyboard()
		{
			int lBtn, lRow = 0, lCol = 0;
			Point btnLocation = default(Point);
			ProjectData.ClearProjectError();

			try
			{
				SetupKeys();
				for (lBtn = 0; lBtn <= 44; lBtn++)

				{
					Button btn = new Button();
					lRow = lBtn / 11;
					lCol = lBtn - lRow * 11;
					btnLocation.Y = 20 + lRow * 50;
					btnLocation.X = 120 + lCol * 50;
					btn.Location = btnLocation;
					btn.Size = new Size(40, 40);

					btn.BackColor = Constants.gcOffColor;
					btn.Visible = true;
					PelsaRia.My.MyProject.Forms.frmMain.pnlKeyboard.Controls.Add(btn);

					btn.Text = Variables.gvaKeys[lBtn].sKey;

					Variables.gvaKeys[lBtn].btnKey = btn;

					btn.Click += PelsaRia.My.MyProject.Forms.frmMain.btnKeyBoardBtn_Click;
					btn.Name = "btnUserBtn " + Conversions.ToString(lBtn + 1);
				}
				btnLocation.Y = 20 + lRow * 50;
				btnLocation.X = 300 + lCol * 50;
				Variables.gvaKeys[44].btnKey.Size = new Size(200, 40);
				Variables.gvaKeys[44].btnKey.Location = btnLocation;
				Variables.gvaKeys[44].btnKey.Text = "   Space";
			} 
			catch (Exception  ex)
			{
				ProjectData.SetProjectError(ex);
				string csErrMsg = "Error creating keys";
				string csErrLoc = "Button Error";
				FileAccess.ErrorMessage(ref csErrMsg, ref csErrLoc);
				ProjectData.ClearProjectError();
			}
		}
		static public void SetupKeys()
		{
			for (short i = 0; i <= 8; i++)
				Variables.gvaKeys[i].sKey = Conversions.ToString(i + 1);
			Variables.gvaKeys[9].sKey = "0";
			Variables.gvaKeys[10].sKey = "-";
			Variables.gvaKeys[11].sKey = "Q";
			Variables.gvaKeys[12].sKey = "W";
			Variables.gvaKeys[13].sKey = "E";
			Variables.gvaKeys[14].sKey = "R";
			Variables.gvaKeys[15].sKey = "T";
			Variables.gvaKeys[16].sKey = "Y";
			Variables.gvaKeys[17].sKey = "U";
			Variables.gvaKeys[18].sKey = "I";
			Variables.gvaKeys[19].sKey = "O";
			Variables.gvaKeys[20].sKey = "P";
			Variables.gvaKeys[21].sKey = " ";
			Variables.gvaKeys[22].sKey = "A";
			Variables.gvaKeys[23].sKey = "S";
			Variables.gvaKeys[24].sKey = "D";
			Variables.gvaKeys[25].sKey = "F";
			Variables.gvaKeys[26].sKey = "G";
			Variables.gvaKeys[27].sKey = "H";
			Variables.gvaKeys[28].sKey = "J";
			Variables.gvaKeys[29].sKey = "K";
			Variables.gvaKeys[30].sKey = "L";
			Variables.gvaKeys[31].sKey = "'";
			Variables.gvaKeys[32].sKey = " ";
			Variables.gvaKeys[33].sKey = "Z";
			Variables.gvaKeys[34].sKey = "X";
			Variables.gvaKeys[35].sKey = "C";
			Variables.gvaKeys[36].sKey = "V";
			Variables.gvaKeys[37].sKey = "B";
			Variables.gvaKeys[38].sKey = "N";
			Variables.gvaKeys[39].sKey = "M";
			Variables.gvaKeys[40].sKey = ",";
			Variables.gvaKeys[41].sKey = ".";
			Variables.gvaKeys[42].sKey = "/";
			Variables.gvaKeys[43].sKey = " ";
			Variables.gvaKeys[44].sKey = " ";

		} //SetupKeys

		#endregion
	}
}
