using System;
using System.Windows.Forms;
using System.Drawing;

namespace MHX存档简易修改
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		private void txtBoxArmsStr_Click(System.Object sender, System.EventArgs e) {
			// The panel is hidden before currentArmsPoiIndex changes, so VisibleChanged writes
			// pending edits to the slot that was open, not to the one just clicked.
			if (panelCrystal.Visible) { panelCrystal.Visible = false; }
			if (currentHunterIndex < 0) { return; }
			TextBox var_txtBox = (TextBox)sender;
			switch (var_txtBox.Name) {
				case "txtBoxArmsStr0":
					currentArmsPoiIndex = 0;
					break;
				case "txtBoxArmsStr1":
					currentArmsPoiIndex = 1;
					break;
				case "txtBoxArmsStr2":
					currentArmsPoiIndex = 2;
					break;
				case "txtBoxArmsStr3":
					currentArmsPoiIndex = 3;
					break;
				case "txtBoxArmsStr4":
					currentArmsPoiIndex = 4;
					break;
				case "txtBoxArmsStr5":
					currentArmsPoiIndex = 5;
					break;
				case "txtBoxArmsStr6":
					currentArmsPoiIndex = 6;
					break;
				case "txtBoxArmsStr7":
					currentArmsPoiIndex = 7;
					break;
				case "txtBoxArmsStr8":
					currentArmsPoiIndex = 8;
					break;
				case "txtBoxArmsStr9":
					currentArmsPoiIndex = 9;
					break;
				default:
					return;
			}
			// Page and line are 1-based, with 10 lines of 10 slots per page. Page 2, line 3, box 4
			// gives 100 + 20 + 4 = 124.
			System.Int32 crystalIndex = (System.Int32)((numUpDnArmsPage.Value - 1m) * 100m + (numUpDnArmsLine.Value - 1m) * 10m) + currentArmsPoiIndex;
			// Only a slot holding a charm (ArmsType 6) opens the editor from its text box. Any
			// other slot leaves it closed.
			if (6 == crystal[crystalIndex].ArmsType) {
				panelCrystal.Location = new System.Drawing.Point(var_txtBox.Location.X - 6, var_txtBox.Location.Y - 22);
				panelCrystal.Visible = true;
			} else {
				if (panelCrystal.Visible) { panelCrystal.Visible = false; }
			}
		}

		private void chkBoxArmsType_Click(System.Object sender, System.EventArgs e) {
			if (!modifyEnabled && currentHunterIndex < 0) { return; }
			// As in txtBoxArmsStr_Click, an open panel is closed before currentArmsPoiIndex changes.
			if (panelCrystal.Visible) { panelCrystal.Visible = false; }
			CheckBox var_chkBox = (CheckBox)sender;
			switch (var_chkBox.Name) {
				case "chkBoxArmsType0":
					currentArmsPoiIndex = 0;
					break;
				case "chkBoxArmsType1":
					currentArmsPoiIndex = 1;
					break;
				case "chkBoxArmsType2":
					currentArmsPoiIndex = 2;
					break;
				case "chkBoxArmsType3":
					currentArmsPoiIndex = 3;
					break;
				case "chkBoxArmsType4":
					currentArmsPoiIndex = 4;
					break;
				case "chkBoxArmsType5":
					currentArmsPoiIndex = 5;
					break;
				case "chkBoxArmsType6":
					currentArmsPoiIndex = 6;
					break;
				case "chkBoxArmsType7":
					currentArmsPoiIndex = 7;
					break;
				case "chkBoxArmsType8":
					currentArmsPoiIndex = 8;
					break;
				case "chkBoxArmsType9":
					currentArmsPoiIndex = 9;
					break;
				default:
					return;
			}
			int crystalIndex = (int)((numUpDnArmsPage.Value - 1m) * new decimal(100) + (numUpDnArmsLine.Value - 1m) * new decimal(10)) + currentArmsPoiIndex;
			// Unchecking leaves the panel hidden. Hiding it above raised VisibleChanged, which ran
			// the write-back for the slot that was open.
			if (!var_chkBox.Checked) {
				var_chkBox.Text = "(无)";
				if (panelCrystal.Visible) { panelCrystal.Visible = false; }
			} else if (var_chkBox.Checked && crystal[crystalIndex].ArmsType == 0) {
				var_chkBox.Text = "护石";
				switch (currentArmsPoiIndex)
				{
					case 0:
						panelCrystal.Location = new Point(txtBoxArmsStr0.Location.X - 4, txtBoxArmsStr0.Location.Y - 22);
						break;
					case 1:
						panelCrystal.Location = new Point(txtBoxArmsStr1.Location.X - 4, txtBoxArmsStr1.Location.Y - 22);
						break;
					case 2:
						panelCrystal.Location = new Point(txtBoxArmsStr2.Location.X - 4, txtBoxArmsStr2.Location.Y - 22);
						break;
					case 3:
						panelCrystal.Location = new Point(txtBoxArmsStr3.Location.X - 4, txtBoxArmsStr3.Location.Y - 22);
						break;
					case 4:
						panelCrystal.Location = new Point(txtBoxArmsStr4.Location.X - 4, txtBoxArmsStr4.Location.Y - 22);
						break;
					case 5:
						panelCrystal.Location = new Point(txtBoxArmsStr5.Location.X - 4, txtBoxArmsStr5.Location.Y - 22);
						break;
					case 6:
						panelCrystal.Location = new Point(txtBoxArmsStr6.Location.X - 4, txtBoxArmsStr6.Location.Y - 22);
						break;
					case 7:
						panelCrystal.Location = new Point(txtBoxArmsStr7.Location.X - 4, txtBoxArmsStr7.Location.Y - 22);
						break;
					case 8:
						panelCrystal.Location = new Point(txtBoxArmsStr8.Location.X - 4, txtBoxArmsStr8.Location.Y - 22);
						break;
					case 9:
						panelCrystal.Location = new Point(txtBoxArmsStr9.Location.X - 4, txtBoxArmsStr9.Location.Y - 22);
						break;
					default:
						return;
				}
				panelCrystal.Visible = true;
			}
		}

		private void panelCrystal_VisibleChanged(System.Object sender, System.EventArgs e) {
			// currentArmsPoiIndex stays below zero until a slot box is clicked. Without this guard
			// the index below would be computed from it.
			if (crystal == null || currentArmsPoiIndex < 0) {
				return;
			}
			var crystalIndex = (Int32)((numUpDnArmsPage.Value - 1m) * 100m + (numUpDnArmsLine.Value - 1m) * 10m) + currentArmsPoiIndex;
			// modifyEnabled is held false while the controls are filled from the record and set
			// back once they all hold its values. A byte outside a combo box's item range, or a
			// value outside an up-down's Minimum and Maximum, throws ArgumentOutOfRangeException
			// here.
			if (panelCrystal.Visible) {
				modifyEnabled = false;
				cmbBoxCryType.SelectedIndex = crystal[crystalIndex].crystalType;
				numUpDnCrystalSlot.Value = crystal[crystalIndex].slot;
				cmbBoxCrystalSkill0.SelectedIndex = crystal[crystalIndex].Skill_1;
				cmbBoxCrystalSkill1.SelectedIndex = crystal[crystalIndex].Skill_2;
				numUpDnCrystalSkill0.Value = crystal[crystalIndex].Skl_1_value;
				numUpDnCrystalSkill1.Value = crystal[crystalIndex].Skl_2_value;
				modifyEnabled = true;
				return;
			}
			bool keyFlag = false;

			if (crystal[crystalIndex].ArmsType == 6) {
				// Nothing is stored unless a type, a first skill and a first value above zero are
				// all set. Otherwise the record keeps its old values.
				if (cmbBoxCryType.SelectedIndex > 0 && cmbBoxCrystalSkill0.SelectedIndex > 0 && numUpDnCrystalSkill0.Value > 0m) {
					if (cmbBoxCryType.SelectedIndex != crystal[crystalIndex].crystalType) {
						crystal[crystalIndex].crystalType = (Byte)cmbBoxCryType.SelectedIndex;
						keyFlag = true;
					}
					if (numUpDnCrystalSlot.Value != crystal[crystalIndex].slot) {
						crystal[crystalIndex].slot = (Byte)numUpDnCrystalSlot.Value;
						keyFlag = true;
					}
					if (cmbBoxCrystalSkill0.SelectedIndex != crystal[crystalIndex].Skill_1) {
						crystal[crystalIndex].Skill_1 = (Byte)cmbBoxCrystalSkill0.SelectedIndex;
						keyFlag = true;
					}
					if (cmbBoxCrystalSkill1.SelectedIndex != crystal[crystalIndex].Skill_2) {
						crystal[crystalIndex].Skill_2 = (Byte)cmbBoxCrystalSkill1.SelectedIndex;
						keyFlag = true;
					}
					if (numUpDnCrystalSkill0.Value != crystal[crystalIndex].Skl_1_value) {
						crystal[crystalIndex].Skl_1_value = (Int16)numUpDnCrystalSkill0.Value;
						keyFlag = true;
					}
					if (numUpDnCrystalSkill1.Value != crystal[crystalIndex].Skl_2_value) {
						crystal[crystalIndex].Skl_2_value = (Int16)numUpDnCrystalSkill1.Value;
						keyFlag = true;
					}
				}
			} else if (crystal[crystalIndex].ArmsType == 0) {
				if (cmbBoxCryType.SelectedIndex > 0 && cmbBoxCrystalSkill0.SelectedIndex > 0 && numUpDnCrystalSkill0.Value > 0m) {
					// An empty slot becomes a charm only when the same three fields are set. Its
					// checkbox is then disabled so it cannot be unchecked again.
					crystal[crystalIndex].ArmsType = 6;
					crystal[crystalIndex].crystalType = (Byte)cmbBoxCryType.SelectedIndex;
					crystal[crystalIndex].slot = (Byte)numUpDnCrystalSlot.Value;
					crystal[crystalIndex].Skill_1 = (Byte)cmbBoxCrystalSkill0.SelectedIndex;
					crystal[crystalIndex].Skill_2 = (Byte)cmbBoxCrystalSkill1.SelectedIndex;
					crystal[crystalIndex].Skl_1_value = (Int16)numUpDnCrystalSkill0.Value;
					crystal[crystalIndex].Skl_2_value = (Int16)numUpDnCrystalSkill1.Value;
					keyFlag = true;
					switch (currentArmsPoiIndex) {
						case 0:
							chkBoxArmsType0.Enabled = false;
							break;
						case 1:
							chkBoxArmsType1.Enabled = false;
							break;
						case 2:
							chkBoxArmsType2.Enabled = false;
							break;
						case 3:
							chkBoxArmsType3.Enabled = false;
							break;
						case 4:
							chkBoxArmsType4.Enabled = false;
							break;
						case 5:
							chkBoxArmsType5.Enabled = false;
							break;
						case 6:
							chkBoxArmsType6.Enabled = false;
							break;
						case 7:
							chkBoxArmsType7.Enabled = false;
							break;
						case 8:
							chkBoxArmsType8.Enabled = false;
							break;
						case 9:
							chkBoxArmsType9.Enabled = false;
							break;
						default:
							break;
					}
				} else {
					// An empty slot closed without those fields has its checkbox reverted to
					// unchecked.
					switch (currentArmsPoiIndex) {
						case 0:
							chkBoxArmsType0.Checked = false;
							break;
						case 1:
							chkBoxArmsType1.Checked = false;
							break;
						case 2:
							chkBoxArmsType2.Checked = false;
							break;
						case 3:
							chkBoxArmsType3.Checked = false;
							break;
						case 4:
							chkBoxArmsType4.Checked = false;
							break;
						case 5:
							chkBoxArmsType5.Checked = false;
							break;
						case 6:
							chkBoxArmsType6.Checked = false;
							break;
						case 7:
							chkBoxArmsType7.Checked = false;
							break;
						case 8:
							chkBoxArmsType8.Checked = false;
							break;
						case 9:
							chkBoxArmsType9.Checked = false;
							break;
						default:
							break;
					}
				}
			}
			if (keyFlag) {
				// 36 * n + 18023
				int varIndex = crystalIndex * 36 + 18023;
				if (6 != currentHunterBytes[varIndex]) {
					currentHunterBytes[varIndex] = 6;
				}
				if (6 == crystal[crystalIndex].ArmsType) {
					if (currentHunterBytes[varIndex + 1] != crystal[crystalIndex].crystalType) {
						currentHunterBytes[varIndex + 1] = crystal[crystalIndex].crystalType;
					}
					if (currentHunterBytes[varIndex + 16] != crystal[crystalIndex].slot) {
						currentHunterBytes[varIndex + 16] = crystal[crystalIndex].slot;
					}
					if (currentHunterBytes[varIndex + 12] != crystal[crystalIndex].Skill_1) {
						currentHunterBytes[varIndex + 12] = crystal[crystalIndex].Skill_1;
					}
					if (currentHunterBytes[varIndex + 13] != crystal[crystalIndex].Skill_2) {
						currentHunterBytes[varIndex + 13] = crystal[crystalIndex].Skill_2;
					}
					if (crystal[crystalIndex].Skl_1_value < 1) {
						crystal[crystalIndex].Skl_1_value = 1;
					}
					// A first value below 1 is raised to 1. Only the low byte is written, so 300
					// is stored as 0x2C (44).
					currentHunterBytes[varIndex + 14] = (Byte)(crystal[crystalIndex].Skl_1_value & 0xFF);
					// A second value is kept only when a second skill is set. A set skill with
					// value 0 gets 1, and no skill writes 0.
					if (crystal[crystalIndex].Skill_2 > 0) {
						if (crystal[crystalIndex].Skl_2_value == 0) {
							crystal[crystalIndex].Skl_2_value = 1;
						}
						currentHunterBytes[varIndex + 15] = (Byte)(crystal[crystalIndex].Skl_2_value & 0xFF);
					} else {
						currentHunterBytes[varIndex + 15] = 0;
					}
					// The byte at +18 follows the type: 1 and 2 give 0x45, 3 and 4 give 0x46, and
					// any other type gives 0x47.
					switch (crystal[crystalIndex].crystalType) {
						case 1:
						case 2:
							if (currentHunterBytes[varIndex + 18] != 0x45) {
								currentHunterBytes[varIndex + 18] = 0x45;
							}
							break;
						case 3:
						case 4:
							if (currentHunterBytes[varIndex + 18] != 0x46) {
								currentHunterBytes[varIndex + 18] = 0x46;
							}
							break;
						default:
							if (currentHunterBytes[varIndex + 18] != 0x47) {
								currentHunterBytes[varIndex + 18] = 0x47;
							}
							break;
					}
					if (currentHunterBytes[varIndex + 19] != 1) {
						currentHunterBytes[varIndex + 19] = 1;
					}
					crystal[crystalIndex].codeStr = "";
					// The text box shows the first 20 bytes of the record. A line break follows
					// the 16th byte and a space follows every other byte, including the last.
					for (int i = 0; i < 20; i++) {
						crystal[crystalIndex].codeStr += currentHunterBytes[varIndex + i].ToString("X2");
						if (i > 0 && (i + 1) % 16 == 0) {
							crystal[crystalIndex].codeStr += "\r\n";
						} else {
							crystal[crystalIndex].codeStr += " ";
						}
					}
				} else {
					crystal[crystalIndex].ArmsType = 0;
					for (int i = 0; i < 36; i++) {
						currentHunterBytes[varIndex + i] = 0;
					}
					crystal[crystalIndex].codeStr = "00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00";
				}
				switch (currentArmsPoiIndex) {
				case 0:
					txtBoxArmsStr0.Text = crystal[crystalIndex].codeStr;
					break;
				case 1:
					txtBoxArmsStr1.Text = crystal[crystalIndex].codeStr;
					break;
				case 2:
					txtBoxArmsStr2.Text = crystal[crystalIndex].codeStr;
					break;
				case 3:
					txtBoxArmsStr3.Text = crystal[crystalIndex].codeStr;
					break;
				case 4:
					txtBoxArmsStr4.Text = crystal[crystalIndex].codeStr;
					break;
				case 5:
					txtBoxArmsStr5.Text = crystal[crystalIndex].codeStr;
					break;
				case 6:
					txtBoxArmsStr6.Text = crystal[crystalIndex].codeStr;
					break;
				case 7:
					txtBoxArmsStr7.Text = crystal[crystalIndex].codeStr;
					break;
				case 8:
					txtBoxArmsStr8.Text = crystal[crystalIndex].codeStr;
					break;
				case 9:
					txtBoxArmsStr9.Text = crystal[crystalIndex].codeStr;
					break;
				default:
					break;
				}
				if (!unsavedState) {
					unsavedState = true;
				}
			}
		}

		private void tabPageStone_Click(System.Object sender, System.EventArgs e) {
			if (panelCrystal.Visible) { panelCrystal.Visible = false; }
		}

		private void updataCatData(catStruct catStr) {
			if (modifyEnabled) {
				modifyEnabled = false;
			}
			// For a cat that does not exist the fields keep the previous cat's values.
			// modifyEnabled is still set back to true at the end.
			if (catStr.exist) {
				txtBoxCatName.Text = catStr.name;
				numUpDnCatExpPoint.Value = catStr.experience;
				numUpDnCatGrade.Value = catStr.grade;
				cmbBoxCatSenseType.SelectedIndex = catStr.sense_type;
				numUpDnLoveIndex.Value = catStr.loveValue;
				cmbBoxTarget.SelectedIndex = catStr.target_type;
				txtBoxIntroduction.Text = catStr.introduction;
				txtBoxNamedPerson.Text = catStr.named_Person;
				// When neither list is chosen, actions are shown by default.
				if (!rdBttonSkills0.Checked && !rdBttonSkills1.Checked) {
					rdBttonSkills0.Checked = true;
				}
				updataActions_Skills(catStr);
			}
			modifyEnabled = true;
		}

		private void updataActions_Skills(catStruct catStr) {
			if (cmbBoxActOrSklList.Visible) { cmbBoxActOrSklList.Visible = false; }
			if (rdBttonSkills0.Checked) {
				// Action
				if (cmbBoxActOrSklType.Items.Count != 8) {
					cmbBoxActOrSklType.BeginUpdate();
					cmbBoxActOrSklType.Items.Clear();
					Object[] items = new Object[] { "00（13种）", "01（11种）", "02（10种）", "03（9种）", "04（11种）", "05（10种）", "06（9种）", "首领专有（8种）" 
					};
					cmbBoxActOrSklType.Items.AddRange(items);
					cmbBoxActOrSklType.EndUpdate();
				}
				// SelectedIndex must lie in 0–7 here and in 0–8 for skills, or it throws.
				cmbBoxActOrSklType.SelectedIndex = catStr.actGroupType;
				txtBoxActOrSkl[11].Visible = true;
				txtBoxActOrSkl[12].Visible = true;
				// Actions fill all 13 boxes. Each stored byte indexes catActionsIndex, so it must
				// be below that table's length.
				for (int i = 0; i < 13; i++) {
					txtBoxActOrSkl[i].Text = catActionsIndex[catStr.actions[i]];
				}
			} else if (rdBttonSkills1.Checked) {
				// Skill
				if (cmbBoxActOrSklType.Items.Count != 9) {
					cmbBoxActOrSklType.BeginUpdate();
					cmbBoxActOrSklType.Items.Clear();
					Object[] items = new Object[] { "00（11种）", "01（9种）", "02（8种）", "03（7种）", "04（9种）", "05（8种）", "06（7种）", "07（7种)", "08（6种)"
					};
					cmbBoxActOrSklType.Items.AddRange(items);
					cmbBoxActOrSklType.EndUpdate();
				}
				cmbBoxActOrSklType.SelectedIndex = catStr.sklGroupType;
				// Skills use only the first 11 boxes, and the last two are hidden.
				for (int i = 0; i < 11; i++) {
					txtBoxActOrSkl[i].Text = catSkillsIndex[catStr.skills[i]];
				}
				txtBoxActOrSkl[11].Visible = false;
				txtBoxActOrSkl[12].Visible = false;
			} else {
				cmbBoxActOrSklType.Items.Clear();
			}
		}

		private void cmbBoxCatList_SelectedIndexChanged(System.Object sender, System.EventArgs e) {
			// An empty list is skipped. The stored cat is loaded with modifyEnabled false so the
			// controls can be filled first.
			if (cmbBoxCatList.Items.Count > 0) {
				tmpCatData.exist = false;
				modifyEnabled = false;
				updataCatData(catData[cmbBoxCatList.SelectedIndex]);
			}
		}
	}
}
