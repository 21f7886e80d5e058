#pragma warning disable 0162

using System;
using System.Collections.Generic;
using Microsoft.VisualBasic;

namespace PelsaRia {

	static class Receive {
		public static void DecodeClientMessage(int iIndex) {
			SocketForm.uSwitcherSockets aSocket = SocketForm.gvaSwitchers[iIndex];
			int lSize = aSocket.bReceiveBuffer.Length;
			int lPos, lCount;
			byte byType;

			while (aSocket.lRxBufOut != aSocket.lRxBufIn) {
				byType = aSocket.bReceiveBuffer[aSocket.lRxBufOut];
				if (byType < 128 | byType == 255) {
					// byte outside a frame
					aSocket.lRxBufOut = (aSocket.lRxBufOut + 1) % lSize;
					continue;
				}

				// a frame runs from its type byte through 7-bit bytes to 255
				lPos = aSocket.lRxBufOut;
				lCount = 1;
				do {
					lPos = (lPos + 1) % lSize;
					if (lPos == aSocket.lRxBufIn) return; // not fully arrived: next tick
					lCount ++;
				} while (aSocket.bReceiveBuffer[lPos] < 128);

				if (aSocket.bReceiveBuffer[lPos] != 255) {
					// another frame starts before this one ended: pass over the broken one
					aSocket.lRxBufOut = lPos;
					continue;
				}

				for (lPos = 0; lPos <= lCount - 1; lPos ++) aSocket.bDecodeBuffer[lPos] = aSocket.bReceiveBuffer[(aSocket.lRxBufOut + lPos) % lSize];
				aSocket.lDecodeCount = lCount;
				aSocket.lRxBufOut = (aSocket.lRxBufOut + lCount) % lSize;

				switch (byType) {
					case 129: ProcessLoginType((short)iIndex); break; // Login Type
					case 130: ProcessAlphas((short)iIndex); break; // Alphas
					case 131: ProcessLinks((short)iIndex); break; // Source / Destination Links
					case 132: ProcessChannelInfo((short)iIndex); break; // Channel Configuration
					case 133: ProcessSystemDescription((short)iIndex); break; // System Description
					case 134: ProcessPanelConfig((short)iIndex); break; // Panel Configuration
					case 135: ProcessPanelStatus((short)iIndex); break; // Panel Status and Version
					case 136: ProcessSlotConfig((short)iIndex); break; // Slot Configuration
					case 137: ProcessConsoleConfig((short)iIndex); break; // Console Configuration
					case 138: ProcessCrosspointMap((short)iIndex); break; // Crosspoint Map
					case 139: ProcessGPIO((short)iIndex); break; // GPIO Tallies, States and Configuration
					case 140: ProcessButtons((short)iIndex); break; // Button Programming
					case 141: ProcessDisplayList((short)iIndex); break; // Source / Destination Display List
					case 142: ProcessLocationMutes((short)iIndex); break; // Location Mutes
					case 143: ProcessDeviceID((short)iIndex); break; // Device ID
					case 144: ProcessNetworkConfig((short)iIndex); break; // Network Configuration / Connection Info
					case 145: ProcessInhibits((short)iIndex); break; // Inhibit Map
					case 146: ProcessMixMinusInfo((short)iIndex); break; // Mix Minus Info
					case 147: ProcessGains((short)iIndex); break; // Gain Tally, Trim Gains and Mixer Output Levels
					case 148: ProcessTBD((short)iIndex); break; // TBD
				}
			}
		}

		public static void ProcessLoginType(short iIndex) {
			string sError;
			int lLen;
			int lTXLen;
			byte byStation;
			byte[] byMessage;
			short iCheckSum;
			short iCommandID;
			short iHeader;
			short iLen;
			string sLogError;

			try {
				sError = "Login Type";
				byMessage = SocketForm.gvaSwitchers[iIndex].bDecodeBuffer;
				iLen = checked((short)SocketForm.gvaSwitchers[iIndex].lDecodeCount);

				iHeader = ByteManipulation.rxReadShort(byMessage, 1);
				iHeader = ByteManipulation.rxReadShort(byMessage, 3);
				iCommandID = ByteManipulation.rxReadShort(byMessage, 5);
				if (ByteManipulation.GetByteCheckSum(byMessage, iLen, 3) != ByteManipulation.rxReadShort(byMessage, iLen - 3)) { FileAccess.LogError("RIO Check Sum Error " + sError + "(" + Convert.ToString(iLen) + ")"); return; }

				lLen = iLen - 1;
				if (lLen != ByteManipulation.rxReadInteger(byMessage, iLen - 7, false)) { FileAccess.LogError("RIO Message Length Error " + sError); return; }

				if (iCommandID == 100) {
					Variables.gvlTXCount = 0;
					byStation = 129;
					ByteManipulation.txLoadByte(byStation);
					ByteManipulation.txLoadShort(16383);
					ByteManipulation.txLoadShort(16383);

					byStation = 120;
					ByteManipulation.txLoadByte(byStation);
					byStation = (byte)Math.Round((short)(120 - byStation) / 128.0);
					ByteManipulation.txLoadByte(byStation);

					lTXLen = Variables.gvlTXCount + 6;
					ByteManipulation.txLoadInteger(lTXLen);
					iCheckSum = checked((short)ByteManipulation.GetByteCheckSum(Variables.gvbTXBuffer, Variables.gvlTXCount, 0));
					ByteManipulation.txLoadShort(iCheckSum);
					byStation = 255;  // station
					ByteManipulation.txLoadByte(byStation);

					TCPCommunications.SendtoSingleIP(Variables.gvbTXBuffer, iIndex);
					Variables.gvaSwitcherInfo[iIndex].iStartupStep = 1;
				}
			} catch (Exception excep) {
				sLogError = "Error Processing Login Type";
				string exceptionCaption = "RIO Bravo Command Error";
				FileAccess.ErrorMessage(ref sLogError, ref exceptionCaption);
			}
		}

		public static void ProcessAlphas(short iIndex) {
			Variables.uAlphas aAlphas = new Variables.uAlphas();
			List<Variables.uSystemTempAlpha> aSystemTempAlphas = new List<Variables.uSystemTempAlpha>();

			int lLen, iOffset;
			uint lFullNumber;
			short iLoop, iCommandID, iLen;
			short iQuantity, iLenOfAlpha, iLastType, iLastSystem, iCount, iLastCount;
			short iAddress = 0;
			byte[] byMessage;
			string sMessage;
			string sStatus, sLogError;

			sStatus = "";

			try {
				for (iLoop = 0; iLoop <= 31; iLoop ++) {
					aSystemTempAlphas.Add(new Variables.uSystemTempAlpha());
				}

				byMessage = SocketForm.gvaSwitchers[iIndex].bDecodeBuffer;
				lLen = SocketForm.gvaSwitchers[iIndex].lDecodeCount;

				//get command
				iOffset = 1;
				iLen = ByteManipulation.rxReadShort(byMessage, iOffset);
				iOffset += 2;
				iLen = ByteManipulation.rxReadShort(byMessage, iOffset);
				iOffset += 2;
				iCommandID = ByteManipulation.rxReadShort(byMessage, iOffset);
				iOffset += 2;

				if (iCommandID == 10) {
					sStatus = "Source Alpha";
					iAddress = 10; //Source Alpha
				} else if (iCommandID == 15) {
					sStatus = "All Source Alpha";
					iAddress = 15; //Source Alpha
				} else if (iCommandID == 20) {
					sStatus = "Destination Alpha";
					iAddress = 20; //Destination Alpha
				} else if (iCommandID == 25) {
					sStatus = "All Destination Alpha";
					iAddress = 25; //Destination Alpha
				} else if (iCommandID == 30) {
					sStatus = "Opto Alpha";
					iAddress = 30; //Opto Alpha
				} else if (iCommandID == 35) {
					sStatus = "All Opto Alpha";
					iAddress = 35; //Opto Alpha
				} else if (iCommandID == 40) {
					sStatus = "Relay Alpha";
					iAddress = 40; //Relay Alpha
				} else if (iCommandID == 45) {
					sStatus = "All Relay Alpha";
					iAddress = 45; //Relay Alpha
				} else if (iCommandID == 70) {
					sStatus = "Location Alpha";
				} else if (iCommandID == 80) {
					sStatus = "Console Alpha";
					iAddress = 80; //console Alpha
				} else if (iCommandID == 81) {
					sStatus = "All Console Alpha";
					iAddress = 81; //console Alpha
				} else if (iCommandID == 11) {
					sStatus = "Local Source Alpha";
					iAddress = 11;
				} else if (iCommandID == 21) {
					sStatus = "Local Destination Alpha";
					iAddress = 21;
				} else if (iCommandID == 50) {
					sStatus = "Event Trigger Alpha";
					iAddress = 50;
				} else if (iCommandID == 55) {
					sStatus = "All Event Trigger Alpha";
					iAddress = 55;
				} else {
					sStatus = "Unknown Alpha (" + Convert.ToString(iCommandID) + ")";
				}

				if (ByteManipulation.GetByteCheckSum(byMessage, lLen, 3) != ByteManipulation.rxReadShort(byMessage, lLen - 3)) {
					FileAccess.LogError("RIO Check Sum Error " + sStatus + "(" + Convert.ToString(lLen) + ")");
					Send.SendNumericInfoRequest(iIndex, iAddress, 0, 16383);
					return;
				}

				// check messages

				if (lLen - 1 != ByteManipulation.rxReadInteger(byMessage, lLen - 7, false)) {
					FileAccess.LogError("RIO Message Length Error " + sStatus);
					Send.SendNumericInfoRequest(iIndex, iAddress, 0, 16383);
					return;
				}

				iOffset = 7;

				iQuantity = ByteManipulation.rxReadShort(byMessage, iOffset);
				iOffset += 2;
				iLenOfAlpha = byMessage[iOffset];
				iOffset += 1;

				iLastType = 16383;
				iLastSystem = 16383;
				iCount = 0;
				iLastCount = 0;

				for (iLoop = 0; iLoop <= iQuantity - 1; iLoop ++) {
					lFullNumber = ByteManipulation.rxReadInteger(byMessage, iOffset, true);
					iOffset += 5;
					aAlphas.FullNumber = lFullNumber;

					sMessage = "";
					sMessage = ByteManipulation.rxReadString(byMessage, iOffset, iLenOfAlpha, sStatus);
					aAlphas.Label = sMessage;
					iOffset += iLenOfAlpha;

					iCount = (short)(iCount + 1);
					iLastCount = (short)(iLastCount + 1);

					if (aAlphas.Type != iLastType | aAlphas.System != iLastSystem) {
						// check last system
						if (aAlphas.System != iLastSystem) {
							Variables.RecordChannelTypeCount(iIndex, iLastSystem, iCommandID, iLastCount);
							iLastCount = 0;
							iCount = 0;
						}
						// update channel block
						Variables.RecordChannelBlockCount(iIndex, iLastSystem, iLastType, iCount);
						iCount = 0;
						// start next block
						iLastType = aAlphas.Type;
						iLastSystem = aAlphas.System;
						Variables.RecordChannelBlockStart(iIndex, iLastSystem, iLastType, iLastCount);
					}

					aSystemTempAlphas[iLastSystem].Alphas.Add(new Variables.uAlphas());
					aSystemTempAlphas[iLastSystem].Alphas[iLastCount].FullNumber = aAlphas.FullNumber;
					aSystemTempAlphas[iLastSystem].Alphas[iLastCount].Label = aAlphas.Label;
				}

				Variables.RecordChannelBlockCount(iIndex, iLastSystem, iLastType, (short)(iCount + 1));
				Variables.RecordChannelTypeCount(iIndex, iLastSystem, iCommandID, (short)(iLastCount + 1));

				if (Variables.gvlErrorCount > 1) FileAccess.LogError("Invalid Characters in labels (" + Convert.ToString(Variables.gvlErrorCount) + ") " + sStatus);

				if (iCommandID == 10 | iCommandID == 15) {
					if (!(Variables.gvaSwitcherInfo[iIndex].iNumIn == iQuantity)) Variables.gvaSwitcherInfo[iIndex].iNumIn = iQuantity;
					for (iLoop = 0; iLoop <= 31; iLoop ++) {
						Variables.gvaSwitcherAlphas[iIndex].aSystemAlphas[iLoop].InAlphas = aSystemTempAlphas[iLoop].Alphas;
					}
				} else if (iCommandID == 20 | iCommandID == 25) {
					if (!(Variables.gvaSwitcherInfo[iIndex].iNumOut == iQuantity)) Variables.gvaSwitcherInfo[iIndex].iNumOut = iQuantity;
					for (iLoop = 0; iLoop <= 31; iLoop ++) {
						Variables.gvaSwitcherAlphas[iIndex].aSystemAlphas[iLoop].OutAlphas = aSystemTempAlphas[iLoop].Alphas;
					}
				} else if (iCommandID == 50 | iCommandID == 55) {
					Variables.gvaSwitcherInfo[iIndex].iNumEvents = iQuantity;
					for (iLoop = 0; iLoop <= 31; iLoop ++) {
						Variables.gvaSwitcherAlphas[iIndex].aSystemAlphas[iLoop].TriggerAlphas = aSystemTempAlphas[iLoop].Alphas;
					}

					Variables.gvaSwitcherInfo[iIndex].aSystems[Variables.gvaSwitcherInfo[iIndex].aLocalSystem.iSystemNumber].iTriggerCount = iQuantity;
				}

				Variables.gvaSwitcherInfo[iIndex].aOpenInfoRequests.RemoveRequest(iAddress);

				sStatus = "Received " + Convert.ToString(iQuantity) + " " + sStatus;
				if (iQuantity > 1) sStatus += "s";
			} catch (Exception excep) {
				sLogError = "Error Processing " + sStatus;
				string exceptionCaption = "RIO Bravo Command Error";
				FileAccess.ErrorMessage(ref sLogError, ref exceptionCaption);
			}
		}

		public static void ProcessLinks(short iIndex) {
			int lLen;
			byte[] byMessage;
			short iOffset;
			short iCommandID;
			short iLen;
			short iResponse = 0;
			string sLogError, sMessage = "";

			try {
				byMessage = SocketForm.gvaSwitchers[iIndex].bDecodeBuffer;
				lLen = SocketForm.gvaSwitchers[iIndex].lDecodeCount;
				sMessage = "";
				iOffset = 1;

				iLen = ByteManipulation.rxReadShort(byMessage, iOffset);
				iOffset += 2;
				iLen = ByteManipulation.rxReadShort(byMessage, iOffset);
				iOffset += 2;
				iCommandID = ByteManipulation.rxReadShort(byMessage, iOffset);
				iOffset += 2;

				if (iCommandID == 0) {
					sMessage = "Source Link";
					iResponse = 100;
				} else if (iCommandID == 5) {
					sMessage = "All Source Link";
					iResponse = 105;
				} else if (iCommandID == 10) {
					sMessage = "Destination Link";
					iResponse = 110;
				} else if (iCommandID == 15) {
					sMessage = "All Destination Link";
					iResponse = 115;
				} else {
					sMessage = "Unknown Link (" + Convert.ToString(iCommandID) + ")";
				}

				if (ByteManipulation.GetByteCheckSum(byMessage, lLen, 3) != ByteManipulation.rxReadShort(byMessage, lLen - 3)) {
					FileAccess.LogError("RIO Check Sum Error " + sMessage + "(" + Convert.ToString(lLen) + ")");
					Send.SendNumericInfoRequest(iIndex, iResponse, 0, 16383);
					return;
				}

				if (lLen - 1 != ByteManipulation.rxReadInteger(byMessage, lLen - 7, false)) {
					FileAccess.LogError("RIO Message Length Error " + sMessage);
					Send.SendNumericInfoRequest(iIndex, iResponse, 0, 16383);
					return;
				}

				Variables.gvaSwitcherInfo[iIndex].aOpenInfoRequests.RemoveRequest(iResponse);
			} catch (Exception excep) {
				sLogError = "Error Processing " + sMessage;
				string exceptionCaption = "RIO Bravo Command Error";
				FileAccess.ErrorMessage(ref sLogError, ref exceptionCaption);
			}
		}

		public static void ProcessChannelInfo(short iIndex) {
			int lLen;
			short i;
			byte[] byMessage;
			short uiDataTyp;
			short iCommandID, iChannelCount = 0, iStartChannel = 0;
			short iErrorCode = 0;
			bool bShow;
			string sMessage = null, sLogError;

			try {
				byMessage = SocketForm.gvaSwitchers[iIndex].bDecodeBuffer;
				lLen = SocketForm.gvaSwitchers[iIndex].lDecodeCount;

				//get command
				i = 1;
				uiDataTyp = ByteManipulation.rxReadShort(byMessage, i);
				i += 2;
				uiDataTyp = ByteManipulation.rxReadShort(byMessage, i);
				i += 2;
				iCommandID = ByteManipulation.rxReadShort(byMessage, i);
				i += 2;

				if (iCommandID == 0) {
					sMessage = "Source Channel Configuration";
					iErrorCode = 130;
				} else if (iCommandID == 1) {
					sMessage = "Destination Channel Configuration";
					iErrorCode = 135;
				} else sMessage = "Unknown Channel Configuration";

				if (ByteManipulation.GetByteCheckSum(byMessage, lLen, 3) != ByteManipulation.rxReadShort(byMessage, lLen - 3)) {
					FileAccess.LogError("RIO Check Sum Error " + sMessage + "(" + Convert.ToString(lLen) + ")");
					Send.SendNumericInfoRequest(iIndex, iErrorCode, 0, 16383);
					return;
				}

				if (lLen - 1 != ByteManipulation.rxReadInteger(byMessage, lLen - 7, false)) {
					FileAccess.LogError("RIO Message Length Error " + sMessage);
					Send.SendNumericInfoRequest(iIndex, iErrorCode, 0, 16383);
					return;
				}

				Variables.gvaSwitcherInfo[iIndex].aOpenInfoRequests.RemoveRequest(iErrorCode);

				sMessage = "Received " + Convert.ToString(iChannelCount) + " " + sMessage;
				if (iChannelCount > 0) {
					if (iChannelCount > 1) sMessage += "s";
					sMessage = sMessage + ", Starting with " + Convert.ToString(iStartChannel + 1);
				}

				bShow = true;
				FileAccess.DisplayActivity(ref sMessage, ref Variables.gvaSwitcherInfo[iIndex].sIPAddress, ref bShow);
			} catch (Exception excep) {
				sLogError = sMessage;
				string exceptionCaption = "RIO Bravo Command Error";
				FileAccess.ErrorMessage(ref sLogError, ref exceptionCaption);
			}
		}

		public static void ProcessSystemDescription(short iIndex) {
			int lLen;
			byte[] byMessage;
			short iLen;
			short iCommandID;
			short iControl, iSystemNumber;
			short iErrorCode;
			short iQuantity, iLoop, iLocalSystem, iLocalSystems, iMaxControllers;
			short iLocalInputCount, iLocalOutputCount, iLocalOptoCount, iLocalRelayCount, iLocalTriggerCount;
			byte byDataType;
			int iOffset;
			bool bShow;
			string sMessage = null, sLogError, sValue;

			try {
				byMessage = SocketForm.gvaSwitchers[iIndex].bDecodeBuffer;
				lLen = SocketForm.gvaSwitchers[iIndex].lDecodeCount;

				iLen = ByteManipulation.rxReadShort(byMessage, 1);
				iSystemNumber = ByteManipulation.rxReadShort(byMessage, 3);
				Variables.gvaSwitcherInfo[iIndex].aLocalSystem.iSystemNumber = iSystemNumber;
				iCommandID = ByteManipulation.rxReadShort(byMessage, 5);

				iErrorCode = 140;

				sMessage = "System Description";

				if (ByteManipulation.GetByteCheckSum(byMessage, lLen, 3) != ByteManipulation.rxReadShort(byMessage, lLen - 3)) {
					FileAccess.LogError("RIO Check Sum Error " + sMessage + "(" + Convert.ToString(lLen) + ")");
					Send.SendNumericInfoRequest(iIndex, iErrorCode, 0, 16383);
					return;
				}

				if (lLen - 1 != ByteManipulation.rxReadInteger(byMessage, lLen - 7, false)) {
					FileAccess.LogError("RIO Message Length Error " + sMessage);
					Send.SendNumericInfoRequest(iIndex, iErrorCode, 0, 16383);
					return;
				}

				iControl = ByteManipulation.rxReadShort(byMessage, 7);
				Variables.gvaSwitcherInfo[iIndex].aLocalSystem.iType = (ushort)iControl;

				iQuantity = ByteManipulation.rxReadShort(byMessage, 9);
				iOffset = 11;
				sValue = "";
				sValue = ByteManipulation.rxReadString(byMessage, iOffset, iQuantity, sMessage);
				Variables.gvaSwitcherInfo[iIndex].aLocalSystem.sAlpha = sValue;

				iOffset += iQuantity;
				iQuantity = ByteManipulation.rxReadShort(byMessage, iOffset);
				iOffset += 2;
				sValue = "";
				sValue = ByteManipulation.rxReadString(byMessage, iOffset, iQuantity, sMessage);
				Variables.gvaSwitcherInfo[iIndex].aLocalSystem.sVersion = sValue;
				iOffset += iQuantity;
				iQuantity = ByteManipulation.rxReadShort(byMessage, iOffset);
				iOffset += 2;
				sValue = "";
				sValue = ByteManipulation.rxReadString(byMessage, iOffset, iQuantity, sMessage);
				iOffset += iQuantity;

				iLocalInputCount = ByteManipulation.rxReadShort(byMessage, iOffset);
				Variables.gvaSwitcherInfo[iIndex].aLocalSystem.iLocalInputCount = (ushort)iLocalInputCount;
				iOffset += 2;
				iLocalOutputCount = ByteManipulation.rxReadShort(byMessage, iOffset);
				Variables.gvaSwitcherInfo[iIndex].aLocalSystem.iLocalOutputCount = (ushort)iLocalOutputCount;
				iOffset += 2;
				iLocalOptoCount = ByteManipulation.rxReadShort(byMessage, iOffset);
				Variables.gvaSwitcherInfo[iIndex].aLocalSystem.iLocalOptoCount = (ushort)iLocalOptoCount;
				iOffset += 2;
				iLocalRelayCount = ByteManipulation.rxReadShort(byMessage, iOffset);
				Variables.gvaSwitcherInfo[iIndex].aLocalSystem.iLocalRelayCount = (ushort)iLocalRelayCount;
				iOffset += 2;
				iLocalTriggerCount = ByteManipulation.rxReadShort(byMessage, iOffset);
				Variables.gvaSwitcherInfo[iIndex].aLocalSystem.iLocalTriggerCount = (ushort)iLocalTriggerCount;
				iOffset += 2;
				iMaxControllers = ByteManipulation.rxReadShort(byMessage, iOffset);
				iOffset += 2;
				iLocalSystems = ByteManipulation.rxReadShort(byMessage, iOffset);
				iOffset += 2;
				iLen = ByteManipulation.rxReadShort(byMessage, iOffset);
				iOffset += 2;

				for (iLoop = 0; iLoop <= iLocalSystems - 1; iLoop ++) {
					byDataType = byMessage[iOffset];
					iOffset += 1;

					iLocalSystem = ByteManipulation.rxReadShort(byMessage, iOffset);
					iOffset += 2;
					// get Local system #
					iLocalSystem = ByteManipulation.rxReadShort(byMessage, iOffset);
					iOffset += 2;
					iLocalSystem = ByteManipulation.rxReadShort(byMessage, iOffset);
					iOffset += 2;
					sValue = "";
					sValue = ByteManipulation.rxReadString(byMessage, iOffset, iLen, sMessage);
					iOffset += iLen;
				}

				Variables.gvaSwitcherInfo[iIndex].aOpenInfoRequests.RemoveRequest(iErrorCode);
				sMessage = "Received " + sMessage;

				bShow = true;
				FileAccess.DisplayActivity(ref sMessage, ref Variables.gvaSwitcherInfo[iIndex].sIPAddress, ref bShow);
			} catch (Exception excep) {
				sLogError = sMessage;
				string exceptionCaption = "RIO Bravo Command Error";
				FileAccess.ErrorMessage(ref sLogError, ref exceptionCaption);
			}
		}

		public static void ProcessPanelConfig(short iIndex) {
			int lLen;
			byte[] byMessage;
			short iCommandID;
			short uiDataTyp;
			short iErrorCode;
			bool bShow;
			string sMessage = "", sLogError;

			try {
				byMessage = SocketForm.gvaSwitchers[iIndex].bDecodeBuffer;
				lLen = SocketForm.gvaSwitchers[iIndex].lDecodeCount;

				sMessage = "Panel Configuration";
				iErrorCode = 190;

				//get command
				short ai = 1;
				uiDataTyp = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;
				uiDataTyp = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;
				iCommandID = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;

				if (ByteManipulation.GetByteCheckSum(byMessage, lLen, 3) != ByteManipulation.rxReadShort(byMessage, lLen - 3)) {
					FileAccess.LogError("RIO Check Sum Error " + sMessage + "(" + Convert.ToString(lLen) + ")");
					Send.SendNumericInfoRequest(iIndex, iErrorCode, 0, 16383);
					return;
				}

				if (lLen - 1 != ByteManipulation.rxReadInteger(byMessage, lLen - 7, false)) {
					FileAccess.LogError("RIO Message Length Error " + sMessage);
					Send.SendNumericInfoRequest(iIndex, iErrorCode, 0, 16383);
					return;
				}

				Variables.gvaSwitcherInfo[iIndex].aOpenInfoRequests.RemoveRequest(iErrorCode);

				sMessage = "Received " + sMessage;
				bShow = true;
				FileAccess.DisplayActivity(ref sMessage, ref Variables.gvaSwitcherInfo[iIndex].sIPAddress, ref bShow);
			} catch (Exception excep) {
				sLogError = "Error Processing " + sMessage;
				string exceptionCaption = "RIO Bravo Command Error";
				FileAccess.ErrorMessage(ref sLogError, ref exceptionCaption);
			}
		}

		public static void ProcessPanelStatus(short iIndex) {
			int lLen;
			byte[] byMessage;
			short i;
			short iCommandID;
			short uiDataTyp;
			short iErrorCode;
			bool bShow;
			string sMessage = "", sLogError;

			try {
				byMessage = SocketForm.gvaSwitchers[iIndex].bDecodeBuffer;
				lLen = SocketForm.gvaSwitchers[iIndex].lDecodeCount;

				sMessage = "Panel Status";
				iErrorCode = 150;

				//get command
				i = 1;
				uiDataTyp = ByteManipulation.rxReadShort(byMessage, i);
				i += 2;
				uiDataTyp = ByteManipulation.rxReadShort(byMessage, i);
				i += 2;
				iCommandID = ByteManipulation.rxReadShort(byMessage, i);
				i += 2;

				if (ByteManipulation.GetByteCheckSum(byMessage, lLen, 3) != ByteManipulation.rxReadShort(byMessage, lLen - 3)) {
					FileAccess.LogError("RIO Check Sum Error " + sMessage + "(" + Convert.ToString(lLen) + ")");
					Send.SendNumericInfoRequest(iIndex, iErrorCode, 0, 16383);
					return;
				}

				if (lLen - 1 != ByteManipulation.rxReadInteger(byMessage, lLen - 7, false)) {
					FileAccess.LogError("RIO Message Length Error " + sMessage);
					Send.SendNumericInfoRequest(iIndex, iErrorCode, 0, 16383);
					return;
				}

				Variables.gvaSwitcherInfo[iIndex].aOpenInfoRequests.RemoveRequest(iErrorCode);

				sMessage = "Received " + sMessage;
				bShow = true;
				FileAccess.DisplayActivity(ref sMessage, ref Variables.gvaSwitcherInfo[iIndex].sIPAddress, ref bShow);
			} catch (Exception excep) {
				sLogError = "Error Processing " + sMessage;
				string exceptionCaption = "RIO Bravo Command Error";
				FileAccess.ErrorMessage(ref sLogError, ref exceptionCaption);
			}
		}

		public static void ProcessSlotConfig(short iIndex) {
			int lLen;
			byte[] byMessage;
			short iCommandID;
			short uiDataTyp;
			short iErrorCode;
			bool bShow;
			string sMessage = "", sLogError;

			try {
				byMessage = SocketForm.gvaSwitchers[iIndex].bDecodeBuffer;
				lLen = SocketForm.gvaSwitchers[iIndex].lDecodeCount;

				sMessage = "Slot Config";
				iErrorCode = 225;

				//get command
				short ai = 1;
				uiDataTyp = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;
				uiDataTyp = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;
				iCommandID = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;

				if (ByteManipulation.GetByteCheckSum(byMessage, lLen, 3) != ByteManipulation.rxReadShort(byMessage, lLen - 3)) {
					FileAccess.LogError("RIO Check Sum Error " + sMessage + "(" + Convert.ToString(lLen) + ")");
					Send.SendNumericInfoRequest(iIndex, iErrorCode, 0, 16383);
					return;
				}

				if (lLen - 1 != ByteManipulation.rxReadInteger(byMessage, lLen - 7, false)) {
					FileAccess.LogError("RIO Message Length Error " + sMessage);
					Send.SendNumericInfoRequest(iIndex, iErrorCode, 0, 16383);
					return;
				}

				Variables.gvaSwitcherInfo[iIndex].aOpenInfoRequests.RemoveRequest(iErrorCode);

				sMessage = "Received " + sMessage;
				bShow = true;
				FileAccess.DisplayActivity(ref sMessage, ref Variables.gvaSwitcherInfo[iIndex].sIPAddress, ref bShow);
			} catch (Exception excep) {
				sLogError = "Error Processing " + sMessage;
				string exceptionCaption = "RIO Bravo Command Error";
				FileAccess.ErrorMessage(ref sLogError, ref exceptionCaption);
			}
		}

		public static void ProcessConsoleConfig(short iIndex) {
			int lLen;
			byte[] byMessage;
			short iCommandID;
			short uiDataTyp;
			short iErrorCode;
			bool bShow;
			string sMessage = "", sLogError;

			try {
				byMessage = SocketForm.gvaSwitchers[iIndex].bDecodeBuffer;
				lLen = SocketForm.gvaSwitchers[iIndex].lDecodeCount;

				sMessage = "Console Configuration";
				iErrorCode = 230;

				//get command
				short ai = 1;
				uiDataTyp = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;
				uiDataTyp = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;
				iCommandID = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;

				if (ByteManipulation.GetByteCheckSum(byMessage, lLen, 3) != ByteManipulation.rxReadShort(byMessage, lLen - 3)) {
					FileAccess.LogError("RIO Check Sum Error " + sMessage + "(" + Convert.ToString(lLen) + ")");
					Send.SendNumericInfoRequest(iIndex, iErrorCode, 0, 16383);
					return;
				}

				if (lLen - 1 != ByteManipulation.rxReadInteger(byMessage, lLen - 7, false)) {
					FileAccess.LogError("RIO Message Length Error " + sMessage);
					Send.SendNumericInfoRequest(iIndex, iErrorCode, 0, 16383);
					return;
				}

				Variables.gvaSwitcherInfo[iIndex].aOpenInfoRequests.RemoveRequest(iErrorCode);

				sMessage = "Received " + sMessage;
				bShow = true;
				FileAccess.DisplayActivity(ref sMessage, ref Variables.gvaSwitcherInfo[iIndex].sIPAddress, ref bShow);
			} catch (Exception excep) {
				sLogError = "Error Processing " + sMessage;
				string exceptionCaption = "RIO Bravo Command Error";
				FileAccess.ErrorMessage(ref sLogError, ref exceptionCaption);
			}
		}

		public static void ProcessCrosspointMap(short iIndex) {
			int lLen;
			short iChannelCount = 0;
			byte[] byMessage;
			short iCommandID;
			short uiDataTyp;
			short iErrorCode;
			bool bShow;
			string sMessage = "", sLogError;

			try {
				byMessage = SocketForm.gvaSwitchers[iIndex].bDecodeBuffer;
				lLen = SocketForm.gvaSwitchers[iIndex].lDecodeCount;

				sMessage = "Crosspoint Map";
				iErrorCode = 1;

				//get command
				short ai = 1;
				uiDataTyp = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;
				uiDataTyp = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;
				iCommandID = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;

				if (ByteManipulation.GetByteCheckSum(byMessage, lLen, 3) != ByteManipulation.rxReadShort(byMessage, lLen - 3)) {
					FileAccess.LogError("RIO Check Sum Error " + sMessage + "(" + Convert.ToString(lLen) + ")");
					Send.SendNumericInfoRequest(iIndex, iErrorCode, 0, 16383);
					return;
				}

				if (lLen - 1 != ByteManipulation.rxReadInteger(byMessage, lLen - 7, false)) {
					FileAccess.LogError("RIO Message Length Error " + sMessage);
					Send.SendNumericInfoRequest(iIndex, iErrorCode, 0, 16383);
					return;
				}

				Variables.gvaSwitcherInfo[iIndex].aOpenInfoRequests.RemoveRequest(iErrorCode);

				sMessage = "Received " + Convert.ToString(iChannelCount) + " " + sMessage;
				if (iChannelCount > 1) sMessage += "s";

				bShow = true;
				FileAccess.DisplayActivity(ref sMessage, ref Variables.gvaSwitcherInfo[iIndex].sIPAddress, ref bShow);
			} catch (Exception excep) {
				sLogError = "Error Processing " + sMessage;
				string exceptionCaption = "RIO Bravo Command Error";
				FileAccess.ErrorMessage(ref sLogError, ref exceptionCaption);
			}
		}

		public static void ProcessGPIO(short iIndex) {
			short iChannel;
			short i;
			short iType;
			short iLen;
			short iNoteLen, iControl;
			int iOffset, lLen;
			uint lValue;
			string sValue;

			Variables.Channel aChannel = new Variables.Channel();
			Variables.uGPIOConfig[] aGPIO;

			uint[] lInput;
			short[] iTemp;

			byte[] byMessage;
			short iCommandID;
			short uiChannelCount, iStartChannel;
			short iErrorCode = 0;
			bool bShow;
			string sMessage = null, sLogError;

			try {
				lInput = new uint[1];
				iTemp = new short[1];

				byMessage = SocketForm.gvaSwitchers[iIndex].bDecodeBuffer;
				lLen = SocketForm.gvaSwitchers[iIndex].lDecodeCount;
				sMessage = "";

				//get command
				iOffset = 1;
				iLen = ByteManipulation.rxReadShort(byMessage, iOffset);
				iOffset += 2;
				iLen = ByteManipulation.rxReadShort(byMessage, iOffset);
				iOffset += 2;
				iCommandID = ByteManipulation.rxReadShort(byMessage, iOffset);
				iOffset += 2;

				if (iCommandID == 1) sMessage = "GPIO "; else if (iCommandID == 10) {
					sMessage = "Opto State";
					iErrorCode = 245;
				} else if (iCommandID == 11) {
					sMessage = "Relay State";
					iErrorCode = 246;
				} else if (iCommandID == 12) {
					sMessage = "Trigger State";
					iErrorCode = 247;
				} else if (iCommandID == 15) {
					sMessage = "Opto Configuration";
					iErrorCode = 240;
				} else if (iCommandID == 16) {
					sMessage = "Relay Configuration";
					iErrorCode = 241;
				} else if (iCommandID == 17) {
					sMessage = "Trigger Configuration";
					iErrorCode = 242;
				} else sMessage = "GPIO ";

				if (ByteManipulation.GetByteCheckSum(byMessage, lLen, 3) != ByteManipulation.rxReadShort(byMessage, lLen - 3)) {
					FileAccess.LogError("RIO Check Sum Error " + sMessage + "(" + Convert.ToString(lLen) + ")");
					Send.SendNumericInfoRequest(iIndex, iErrorCode, 0, 16383);
					return;
				}

				if (lLen - 1 != ByteManipulation.rxReadInteger(byMessage, lLen - 7, false)) {
					FileAccess.LogError("RIO Message Length Error " + sMessage);
					Send.SendNumericInfoRequest(iIndex, iErrorCode, 0, 16383);
					return;
				}

				iOffset = 7;

				if (iCommandID > 12) {
					//IS_GPIO_MAP_RESPONSE
					iStartChannel = ByteManipulation.rxReadShort(byMessage, iOffset);
					iOffset += 2;
					uiChannelCount = ByteManipulation.rxReadShort(byMessage, iOffset);
					iOffset += 2;
					if (uiChannelCount > 0) aGPIO = new Variables.uGPIOConfig[uiChannelCount]; else aGPIO = new Variables.uGPIOConfig[1];
					iNoteLen = ByteManipulation.rxReadShort(byMessage, iOffset);
					iOffset += 2;
					for (i = 0; i <= uiChannelCount - 1; i ++) {
						lValue = ByteManipulation.rxReadInteger(byMessage, iOffset, true);
						aGPIO[i].lInChannel = lValue;
						iOffset += 5;
						lValue = ByteManipulation.rxReadInteger(byMessage, iOffset, true);
						aGPIO[i].lOutChannel = lValue;
						iOffset += 5;
						lValue = ByteManipulation.rxReadInteger(byMessage, iOffset, true);
						aGPIO[i].lSlave = lValue;
						iOffset += 5;
						iControl = ByteManipulation.rxReadShort(byMessage, iOffset);
						aGPIO[i].iControl = iControl;
						iOffset += 2;
						sValue = "";
						sValue = ByteManipulation.rxReadString(byMessage, iOffset, iNoteLen, sMessage);
						aGPIO[i].sNote = sValue;
						iOffset += iNoteLen;
					}
				} else {
					//IS_GPIO_RESPONSE
					iStartChannel = 0;
					uiChannelCount = ByteManipulation.rxReadShort(byMessage, iOffset);
					iOffset += 2;
					if (uiChannelCount > 0) {
						lInput = new uint[uiChannelCount];
						iTemp = new short[uiChannelCount];
					}
					for (i = 0; i <= uiChannelCount - 1; i ++) {
						lInput[i] = ByteManipulation.rxReadInteger(byMessage, iOffset, true);
						iOffset += 5;
						iTemp[i] = ByteManipulation.rxReadShort(byMessage, iOffset);
						iOffset += 2;
					}
				}

				for (i = iStartChannel; i <= uiChannelCount - 1; i ++) {
					if (iCommandID <= 12) {
						aChannel.FullNumber = lInput[i];
						// channel # offset
						iChannel = (short)aChannel.ChannelBaseIndex;
						iType = aChannel.Type;
						switch (iType) {
							case 10:
								Variables.gvaSwitcherInfo[iIndex].iTriggerState[iChannel] = iTemp[i];
								// GPIO channel #, State
								Sessions.UpdateButtonbyTrigger(aChannel, iTemp[i]);
								break;
						}
					}
				}
				Variables.gvaSwitcherInfo[iIndex].aOpenInfoRequests.RemoveRequest(iErrorCode);

				sMessage = "Received " + Convert.ToString(uiChannelCount) + " " + sMessage;
				if (iCommandID == 1) if (uiChannelCount > 1) sMessage += "Tallies"; else sMessage += "Tally"; else if (uiChannelCount > 1) sMessage += "s";

				bShow = true;
				FileAccess.DisplayActivity(ref sMessage, ref Variables.gvaSwitcherInfo[iIndex].sIPAddress, ref bShow);
			} catch (Exception excep) {
				sLogError = "Error Processing " + sMessage;
				string exceptionCaption = "RIO Bravo Command Error";
				FileAccess.ErrorMessage(ref sLogError, ref exceptionCaption);
			}
		}

		public static void ProcessButtons(short iIndex) {
			int lLen;
			byte[] byMessage;
			short iCommandID;
			short uiDataTyp;
			short iErrorCode;
			bool bShow;
			string sMessage = "", sLogError;

			try {
				byMessage = SocketForm.gvaSwitchers[iIndex].bDecodeBuffer;
				lLen = SocketForm.gvaSwitchers[iIndex].lDecodeCount;

				sMessage = "Button Programming";
				iErrorCode = 210;

				//get command
				short ai = 1;
				uiDataTyp = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;
				uiDataTyp = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;
				iCommandID = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;

				if (ByteManipulation.GetByteCheckSum(byMessage, lLen, 3) != ByteManipulation.rxReadShort(byMessage, lLen - 3)) {
					FileAccess.LogError("RIO Check Sum Error " + sMessage + "(" + Convert.ToString(lLen) + ")");
					Send.SendNumericInfoRequest(iIndex, iErrorCode, 0, 16383);
					return;
				}

				if (lLen - 1 != ByteManipulation.rxReadInteger(byMessage, lLen - 7, false)) {
					FileAccess.LogError("RIO Message Length Error " + sMessage);
					Send.SendNumericInfoRequest(iIndex, iErrorCode, 0, 16383);
					return;
				}

				Variables.gvaSwitcherInfo[iIndex].aOpenInfoRequests.RemoveRequest(iErrorCode);

				sMessage = "Received " + sMessage;
				bShow = true;
				FileAccess.DisplayActivity(ref sMessage, ref Variables.gvaSwitcherInfo[iIndex].sIPAddress, ref bShow);
			} catch (Exception excep) {
				sLogError = "Error Processing " + sMessage;
				string exceptionCaption = "RIO Bravo Command Error";
				FileAccess.ErrorMessage(ref sLogError, ref exceptionCaption);
			}
		}

		public static void ProcessDisplayList(short iIndex) {
			int lLen;
			byte[] byMessage;
			short iCommandID;
			short uiDataTyp;
			short iErrorCode = 0;
			bool bShow;
			string sMessage = "", sLogError;

			try {
				byMessage = SocketForm.gvaSwitchers[iIndex].bDecodeBuffer;
				lLen = SocketForm.gvaSwitchers[iIndex].lDecodeCount;

				//get command
				short ai = 1;
				uiDataTyp = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;
				uiDataTyp = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;
				iCommandID = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;

				if (iCommandID == 0) {
					sMessage = "Source Display List";
					iErrorCode = 120;
				} else if (iCommandID == 10) {
					sMessage = "Destination Display List";
					iErrorCode = 125;
				} else sMessage = "Unkown Display List";

				if (ByteManipulation.GetByteCheckSum(byMessage, lLen, 3) != ByteManipulation.rxReadShort(byMessage, lLen - 3)) {
					FileAccess.LogError("RIO Check Sum Error " + sMessage + "(" + Convert.ToString(lLen) + ")");
					Send.SendNumericInfoRequest(iIndex, iErrorCode, 0, 16383);
					return;
				}

				if (lLen - 1 != ByteManipulation.rxReadInteger(byMessage, lLen - 7, false)) {
					FileAccess.LogError("RIO Message Length Error " + sMessage);
					Send.SendNumericInfoRequest(iIndex, iErrorCode, 0, 16383);
					return;
				}

				Variables.gvaSwitcherInfo[iIndex].aOpenInfoRequests.RemoveRequest(iErrorCode);

				sMessage = "Received " + sMessage;
				bShow = true;
				FileAccess.DisplayActivity(ref sMessage, ref Variables.gvaSwitcherInfo[iIndex].sIPAddress, ref bShow);
			} catch (Exception excep) {
				sLogError = "Error Processing " + sMessage;
				string exceptionCaption = "RIO Bravo Command Error";
				FileAccess.ErrorMessage(ref sLogError, ref exceptionCaption);
			}
		}

		public static void ProcessLocationMutes(short iIndex) {
			int lLen;
			byte[] byMessage;
			short iCommandID;
			short uiDataTyp;
			short iErrorCode;
			bool bShow;
			string sMessage = "", sLogError;

			try {
				byMessage = SocketForm.gvaSwitchers[iIndex].bDecodeBuffer;
				lLen = SocketForm.gvaSwitchers[iIndex].lDecodeCount;

				sMessage = "Location Mutes";
				iErrorCode = 350;

				//get command
				short ai = 1;
				uiDataTyp = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;
				uiDataTyp = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;
				iCommandID = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;

				if (ByteManipulation.GetByteCheckSum(byMessage, lLen, 3) != ByteManipulation.rxReadShort(byMessage, lLen - 3)) {
					FileAccess.LogError("RIO Check Sum Error " + sMessage + "(" + Convert.ToString(lLen) + ")");
					Send.SendNumericInfoRequest(iIndex, iErrorCode, 0, 16383);
					return;
				}

				if (lLen - 1 != ByteManipulation.rxReadInteger(byMessage, lLen - 7, false)) {
					FileAccess.LogError("RIO Message Length Error " + sMessage);
					Send.SendNumericInfoRequest(iIndex, iErrorCode, 0, 16383);
					return;
				}

				Variables.gvaSwitcherInfo[iIndex].aOpenInfoRequests.RemoveRequest(iErrorCode);

				sMessage = "Received " + sMessage;
				bShow = true;
				FileAccess.DisplayActivity(ref sMessage, ref Variables.gvaSwitcherInfo[iIndex].sIPAddress, ref bShow);
			} catch (Exception excep) {
				sLogError = "Error Processing " + sMessage;
				string exceptionCaption = "RIO Bravo Command Error";
				FileAccess.ErrorMessage(ref sLogError, ref exceptionCaption);
			}
		}

		public static void ProcessDeviceID(short iIndex) {
			int lLen;
			byte[] byMessage;
			short iCommandID;
			short uiDataTyp;
			short iErrorCode;
			bool bShow;
			string sLogError, sMessage = "";

			try {
				byMessage = SocketForm.gvaSwitchers[iIndex].bDecodeBuffer;
				lLen = SocketForm.gvaSwitchers[iIndex].lDecodeCount;

				sMessage = "Dervice ID";
				iErrorCode = 155;

				//get command
				short ai = 1;
				uiDataTyp = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;
				uiDataTyp = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;
				iCommandID = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;

				if (ByteManipulation.GetByteCheckSum(byMessage, lLen, 3) != ByteManipulation.rxReadShort(byMessage, lLen - 3)) {
					FileAccess.LogError("RIO Check Sum Error " + sMessage + "(" + Convert.ToString(lLen) + ")");
					Send.SendNumericInfoRequest(iIndex, iErrorCode, 0, 16383);
					return;
				}

				if (lLen - 1 != ByteManipulation.rxReadInteger(byMessage, lLen - 7, false)) {
					FileAccess.LogError("RIO Message Length Error " + sMessage);
					Send.SendNumericInfoRequest(iIndex, iErrorCode, 0, 16383);
					return;
				}

				Variables.gvaSwitcherInfo[iIndex].aOpenInfoRequests.RemoveRequest(iErrorCode);

				sMessage = "Received " + sMessage;
				bShow = true;
				FileAccess.DisplayActivity(ref sMessage, ref Variables.gvaSwitcherInfo[iIndex].sIPAddress, ref bShow);
			} catch (Exception excep) {
				sLogError = "Error Processing " + sMessage;
				string exceptionCaption = "RIO Bravo Command Error";
				FileAccess.ErrorMessage(ref sLogError, ref exceptionCaption);
			}
		}

		public static void ProcessNetworkConfig(short iIndex) {
			int lLen;
			short iCommandID;
			short uiDataTyp;
			short iErrorCode = 0;
			bool bShow;
			string sMessage = "", sLogError;
			byte[] byMessage;

			try {
				byMessage = SocketForm.gvaSwitchers[iIndex].bDecodeBuffer;
				lLen = SocketForm.gvaSwitchers[iIndex].lDecodeCount;

				//get command
				short ai = 1;
				uiDataTyp = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;
				uiDataTyp = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;
				iCommandID = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;

				if (iCommandID == 0) {
					sMessage = "Network Configuration";
					iErrorCode = 141;
				} else if (iCommandID == 1) {
					sMessage = "Network Connection Info";
					iErrorCode = 142;
				} else sMessage = "Unknown Network Configuration";

				if (ByteManipulation.GetByteCheckSum(byMessage, lLen, 3) != ByteManipulation.rxReadShort(byMessage, lLen - 3)) {
					FileAccess.LogError("RIO Check Sum Error " + sMessage + "(" + Convert.ToString(lLen) + ")");
					Send.SendNumericInfoRequest(iIndex, iErrorCode, 0, 16383);
					return;
				}

				if (lLen - 1 != ByteManipulation.rxReadInteger(byMessage, lLen - 7, false)) {
					FileAccess.LogError("RIO Message Length Error " + sMessage);
					Send.SendNumericInfoRequest(iIndex, iErrorCode, 0, 16383);
					return;
				}

				Variables.gvaSwitcherInfo[iIndex].aOpenInfoRequests.RemoveRequest(iErrorCode);

				sMessage = "Received " + sMessage;
				bShow = true;
				FileAccess.DisplayActivity(ref sMessage, ref Variables.gvaSwitcherInfo[iIndex].sIPAddress, ref bShow);
			} catch (Exception excep) {
				sLogError = "Error Processing " + sMessage;
				string exceptionCaption = "RIO Bravo Command Error";
				FileAccess.ErrorMessage(ref sLogError, ref exceptionCaption);
			}
		}

		public static void ProcessInhibits(short iIndex) {
			int lLen;
			int iOffset;
			short iLen;
			byte[] byMessage;
			short iCommandID;
			short uiChannelCount = 0, iStartChannel = 0;
			short iErrorCode;
			bool bShow;
			string sMessage = "", sLogError;

			try {
				byMessage = SocketForm.gvaSwitchers[iIndex].bDecodeBuffer;
				lLen = SocketForm.gvaSwitchers[iIndex].lDecodeCount;

				sMessage = "Inhibit Map";
				iErrorCode = 8;

				//get command
				iOffset = 1;
				iLen = ByteManipulation.rxReadShort(byMessage, iOffset);
				iOffset += 2;
				iLen = ByteManipulation.rxReadShort(byMessage, iOffset);
				iOffset += 2;
				iCommandID = ByteManipulation.rxReadShort(byMessage, iOffset);
				iOffset += 2;

				if (ByteManipulation.GetByteCheckSum(byMessage, lLen, 3) != ByteManipulation.rxReadShort(byMessage, lLen - 3)) {
					FileAccess.LogError("RIO Check Sum Error " + sMessage + "(" + Convert.ToString(lLen) + ")");
					Send.SendNumericInfoRequest(iIndex, iErrorCode, 0, 16383);
					return;
				}

				if (lLen - 1 != ByteManipulation.rxReadInteger(byMessage, lLen - 7, false)) {
					FileAccess.LogError("RIO Message Length Error " + sMessage);
					Send.SendNumericInfoRequest(iIndex, iErrorCode, 0, 16383);
					return;
				}

				Variables.gvaSwitcherInfo[iIndex].aOpenInfoRequests.RemoveRequest(iErrorCode);

				sMessage = "Received " + Convert.ToString(uiChannelCount) + " " + sMessage;
				if (uiChannelCount > 0) {
					if (uiChannelCount > 1) sMessage += "s";

					sMessage = sMessage + ", Starting with " + Convert.ToString(iStartChannel + 1);
				}

				bShow = true;
				FileAccess.DisplayActivity(ref sMessage, ref Variables.gvaSwitcherInfo[iIndex].sIPAddress, ref bShow);
			} catch (Exception excep) {
				sLogError = "Error Processing " + sMessage;
				string exceptionCaption = "RIO Bravo Command Error";
				FileAccess.ErrorMessage(ref sLogError, ref exceptionCaption);
			}
		}

		public static void ProcessMixMinusInfo(short iIndex) {
			int lLen;
			byte[] byMessage;
			short iCommandID;
			short uiDataTyp;
			short iErrorCode;
			string sMessage = "", sLogError;

			try {
				byMessage = SocketForm.gvaSwitchers[iIndex].bDecodeBuffer;
				lLen = SocketForm.gvaSwitchers[iIndex].lDecodeCount;

				sMessage = "Mix Minus Info";
				iErrorCode = 235;

				//get command
				short ai = 1;
				uiDataTyp = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;
				uiDataTyp = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;
				iCommandID = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;

				if (ByteManipulation.GetByteCheckSum(byMessage, lLen, 3) != ByteManipulation.rxReadShort(byMessage, lLen - 3)) {
					FileAccess.LogError("RIO Check Sum Error " + sMessage + "(" + Convert.ToString(lLen) + ")");
					Send.SendNumericInfoRequest(iIndex, iErrorCode, 0, 16383);
					return;
				}

				if (lLen - 1 != ByteManipulation.rxReadInteger(byMessage, lLen - 7, false)) {
					FileAccess.LogError("RIO Message Length Error " + sMessage);
					Send.SendNumericInfoRequest(iIndex, iErrorCode, 0, 16383);
					return;
				}
				Variables.gvaSwitcherInfo[iIndex].aOpenInfoRequests.RemoveRequest(iErrorCode);

				sMessage = "Received " + sMessage;
			} catch (Exception excep) {
				sLogError = "Error Processing " + sMessage;
				string exceptionCaption = "RIO Bravo Command Error";
				FileAccess.ErrorMessage(ref sLogError, ref exceptionCaption);
			}
		}

		public static void ProcessGains(short iIndex) {
			uint lChannel = 0, lSlave, lPrimary;
			int lLen, lValue, iFlags;
			byte[] byMessage;
			short iLen;
			short iCommandID;
			short uiChannelCount, iStartChannel = 0;
			short iErrorCode = 0;
			short k, iGain, iVariable = 0;
			string sMessage = "", sLogError;

			Variables.Channel aChannel = new Variables.Channel();

			try {
				byMessage = SocketForm.gvaSwitchers[iIndex].bDecodeBuffer;
				lLen = SocketForm.gvaSwitchers[iIndex].lDecodeCount;

				//get command
				int ai = 1;
				iLen = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;
				iLen = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;
				iCommandID = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;

				if (iCommandID == 2) {
					iStartChannel = ByteManipulation.rxReadShort(byMessage, ai);
					ai += 2;
					uiChannelCount = ByteManipulation.rxReadShort(byMessage, ai);
					ai += 2;
					iVariable = ByteManipulation.rxReadShort(byMessage, ai);
					ai += 2;
					if (iVariable == 1) {
						sMessage = "Input Trim Gain";
						iErrorCode = 300;
					} else if (iVariable == 2) {
						sMessage = "Output Trim Gain";
						iErrorCode = 310;
					} else if (iVariable == 15) {
						sMessage = "Mixer Output Level";
						iErrorCode = 311;
					} else sMessage = "Unkown Gains";
				} else {
					uiChannelCount = ByteManipulation.rxReadShort(byMessage, ai);
					ai += 2;
					sMessage = "Gain Tally";
				}

				if (ByteManipulation.GetByteCheckSum(byMessage, lLen, 3) != ByteManipulation.rxReadShort(byMessage, lLen - 3)) {
					FileAccess.LogError("RIO Check Sum Error " + sMessage + "(" + Convert.ToString(lLen) + ")");
					Send.SendNumericInfoRequest(iIndex, iErrorCode, 0, 16383);
					return;
				}

				if (lLen - 1 != ByteManipulation.rxReadInteger(byMessage, lLen - 7, false)) {
					FileAccess.LogError("RIO Message Length Error " + sMessage);
					Send.SendNumericInfoRequest(iIndex, iErrorCode, 0, 16383);
					return;
				}

				if (iCommandID == 2) {
					for (k = iStartChannel; k <= iStartChannel + uiChannelCount - 1; k ++) {
						iGain = ByteManipulation.rxReadShort(byMessage, ai);
						ai += 2;
						if (iVariable == 1) Variables.gvaSwitcherInfo[iIndex].iInGains[k] = iGain; else if (iVariable == 2) Variables.gvaSwitcherInfo[iIndex].iOutGains[k] = iGain; else if (iVariable == 15) Variables.gvaSwitcherInfo[iIndex].iDSPOutputGain[k] = iGain;
					}
				} else if (iCommandID == 1) {
					for (k = 0; k <= uiChannelCount - 1; k ++) {
						iFlags = ByteManipulation.rxReadShort(byMessage, ai);
						ai += 2;
						iVariable = ByteManipulation.rxReadShort(byMessage, ai);
						ai += 2;
						iGain = ByteManipulation.rxReadShort(byMessage, ai);
						ai += 2;
						lValue = checked((int)ByteManipulation.rxReadInteger(byMessage, ai, true));
						ai += 5;
						if ((iFlags & 1) == 1) lPrimary = (uint)lValue; else lChannel = (uint)lValue;
						if ((iFlags & 2) == 2) {
							lSlave = ByteManipulation.rxReadInteger(byMessage, ai, true);
							ai += 5;
						}
						if ((iFlags & 4) == 4) {
							lValue = ByteManipulation.rxReadShort(byMessage, ai);
							ai += 2;
						}

						aChannel.FullNumber = lChannel;
						lValue = (int)aChannel.ChannelBaseIndex;
						if (iVariable == 1) {
							Variables.gvaSwitcherInfo[iIndex].iInGains[lValue] = iGain;
							Sessions.UpdateFaderLevel(lChannel, 1, iGain);
						} else if (iVariable == 2) Variables.gvaSwitcherInfo[iIndex].iOutGains[lValue] = iGain; else if (iVariable == 15) Variables.gvaSwitcherInfo[iIndex].iDSPOutputGain[lValue] = iGain;
					}
				}

				Variables.gvaSwitcherInfo[iIndex].aOpenInfoRequests.RemoveRequest(iErrorCode);

				sMessage = "Received " + sMessage;
			} catch (Exception excep) {
				sLogError = "Error Processing " + sMessage;
				string exceptionCaption = "RIO Bravo Command Error";
				FileAccess.ErrorMessage(ref sLogError, ref exceptionCaption);
			}
		}

		public static void ProcessTBD(short iIndex) {
			int lLen;
			byte[] byMessage;
			short iCommandID;
			short uiDataTyp;
			short iQuantity;
			short iErrorCode;
			bool bShow;
			string sMessage = "", sLogError;

			try {
				byMessage = SocketForm.gvaSwitchers[iIndex].bDecodeBuffer;
				lLen = SocketForm.gvaSwitchers[iIndex].lDecodeCount;

				sMessage = "TBD";
				iErrorCode = 210;

				//get command
				short ai = 1;
				uiDataTyp = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;
				uiDataTyp = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;
				iCommandID = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;

				if (ByteManipulation.GetByteCheckSum(byMessage, lLen, 3) != ByteManipulation.rxReadShort(byMessage, lLen - 3)) {
					FileAccess.LogError("RIO Check Sum Error " + sMessage + "(" + Convert.ToString(lLen) + ")");
					Send.SendNumericInfoRequest(iIndex, iErrorCode, 0, 16383);
					return;
				}

				if (lLen - 1 != ByteManipulation.rxReadInteger(byMessage, lLen - 7, false)) {
					FileAccess.LogError("RIO Message Length Error " + sMessage);
					Send.SendNumericInfoRequest(iIndex, iErrorCode, 0, 16383);
					return;
				}

				ai = 7;
				iQuantity = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;
				iQuantity = ByteManipulation.rxReadShort(byMessage, ai);
				ai += 2;

				Variables.gvaSwitcherInfo[iIndex].aOpenInfoRequests.RemoveRequest(iErrorCode);

				sMessage = "Received " + sMessage;
				bShow = true;
				FileAccess.DisplayActivity(ref sMessage, ref Variables.gvaSwitcherInfo[iIndex].sIPAddress, ref bShow);
			} catch (Exception excep) {
				sLogError = "Error Processing " + sMessage;
				string exceptionCaption = "RIO Bravo Command Error";
				FileAccess.ErrorMessage(ref sLogError, ref exceptionCaption);
			}
		}
	}
}
