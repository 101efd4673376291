/*
 * Edits a save file held open as systemFS. A hunter block is read into currentHunterBytes, edited
 * in memory and written back on save, while the quest-slot handlers read and write the file
 * directly. Opening the file records which of three hunters have data (byte 4+i) and checks a
 * radio button, whose CheckedChanged handler loads the block found through hunterOffset; edits set
 * unsavedState, and askSaveChanges runs before switching hunters, closing or exiting. Quest slots
 * are 140 blocks of 5120 bytes from 59930, each an 8-byte header (ID at 0, a 16-bit size at 4)
 * followed by the payload, and are exported as q<ID>_Head.bin plus q<ID>.arc. updataAllCtrl
 * enables controls from the open, chosen and has-data states.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace MHX存档简易修改
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Rebuilds a cat's skill list for its group, working on the caller's struct through ref.
		/// sklMaxNum comes from sklGroupType, slots 2 to sklMaxNum-1 become 0 and slots sklMaxNum
		/// to 10 become 77. Example: group 2 gives sklMaxNum 8, so slots 2–7 are 0 and 8–10 are 77.
		/// Entries that do not exist are left untouched.
		/// </summary>
		void newCatDataSkl(ref catStruct catStr)
		{
			if (!catStr.exist)
			{
				return;
			}
			byte sklType = catStr.sklGroupType;
			// A group value outside 0–8 matches no case, so sklMaxNum keeps its previous value and
			// the loops below use it.
			switch (sklType)
			{
				case 0:
					catStr.sklMaxNum = 11;
					break;
				case 1:
				case 4:
					catStr.sklMaxNum = 9;
					break;
				case 2:
				case 5:
					catStr.sklMaxNum = 8;
					break;
				case 3:
				case 6:
				case 7:
					catStr.sklMaxNum = 7;
					break;
				case 8:
					catStr.sklMaxNum = 6;
					break;
			}

			// skills must hold at least 11 entries. With sklMaxNum 11 the second loop runs zero
			// times.
			for (int i = 2; i < catStr.sklMaxNum; ++i)
			{
				catStr.skills[i] = 0;
			}
			for (int i = catStr.sklMaxNum; i < 11; ++i)
			{
				catStr.skills[i] = 77;
			}

			// Slots 0 and 1 get a fixed pair chosen by sense_type. A value above 6 leaves them as
			// they were.
			switch (catStr.sense_type)
			{
				case 0://同行帮手
					catStr.skills[0] = 45;
					catStr.skills[1] = 38;
					break;
				case 1://奇猫踪
					catStr.skills[0] = 3;
					catStr.skills[1] = 10;
					break;
				case 2://火属性专家
					catStr.skills[0] = 16;
					catStr.skills[1] = 18;
					break;
				case 3://雷属性专家
					catStr.skills[0] = 41;
					catStr.skills[1] = 43;
					break;
				case 4://水属性专家
					catStr.skills[0] = 5;
					catStr.skills[1] = 46;
					break;
				case 5://龙属性专家
					catStr.skills[0] = 24;
					catStr.skills[1] = 11;
					break;
				case 6:
					catStr.skills[0] = 44;
					catStr.skills[1] = 22;
					break;
			}
		}

		/// <summary>
		/// Commits tmpCatData into catData at the selected combo index and copies its fields into
		/// the in-memory hunter block only; the file changes on save. Each cat record is 319 bytes
		/// from 103499, so selIndex 2 gives baseAdd 104137.
		/// </summary>
		private void bttnCatModifyOK_Click(object sender, EventArgs e)
		{
			if (tmpCatData.exist)
			{
				int selIndex = cmbBoxCatList.SelectedIndex;
				catData[selIndex] = tmpCatData;
				// Clearing exist makes a repeat click without new edits write nothing.
				tmpCatData.exist = false;
				int baseAdd = 319 * selIndex + 103499;
				currentHunterBytes[baseAdd] = catData[selIndex].sense_type;
				// actions[0] and actions[1] go to +3 and +4 here, and the loop below writes them
				// again at +19 and +20.
				currentHunterBytes[baseAdd + 3] = catData[selIndex].actions[0];
				currentHunterBytes[baseAdd + 4] = catData[selIndex].actions[1];
				for (int i = 5; i < 19; ++i)
				{
					currentHunterBytes[baseAdd + i] = 0;
				}
				// actions 0–12 fill +19..+31 and skills 0–10 fill +35..+45. The group and count
				// bytes follow at +47..+50.
				for (int i = 0; i < 13; ++i)
				{
					currentHunterBytes[baseAdd + 19 + i] = catData[selIndex].actions[i];
				}
				for (int i = 0; i < 11; ++i)
				{
					currentHunterBytes[baseAdd + 35 + i] = catData[selIndex].skills[i];
				}
				currentHunterBytes[baseAdd + 47] = catData[selIndex].actGroupType;
				currentHunterBytes[baseAdd + 48] = catData[selIndex].actMaxNum;
				currentHunterBytes[baseAdd + 49] = catData[selIndex].sklGroupType;
				currentHunterBytes[baseAdd + 50] = catData[selIndex].sklMaxNum;
				if (!unsavedState) { unsavedState = true; }
			}
			// Setting the same text again raises no TextChanged, so timeStep is reset here to
			// restart the clear countdown.
			timeStep = 0;
			toolStripStatusLabel1.Text = "猫行动或技能已确定修改，但未保存。";
		}
		
		/// <summary>
		/// Rebuilds the list with one row per slot: number, hex start address, ID or [null], the
		/// header size field, and an end offset. The whole 5120-byte slot is read each time.
		/// </summary>
		private void buttonReadQuest_Click(object sender, EventArgs e)
		{
			if (systemFS != null)
			{
				int dataAdd = 59930;//配信任务列表基址,秘伝MHX System_2018-07-30.bin
				byte[] dataBytes = new byte[5120];//配信任务文件存储的字节组
				int count = 0;
				listViewQuests.BeginUpdate();
				listViewQuests.Items.Clear();
				for (int i = 0; i < 140; ++i)
				{
					systemFS.Seek(dataAdd, SeekOrigin.Begin);
					systemFS.Read(dataBytes, 0, 5120);
					uint questID = BitConverter.ToUInt32(dataBytes, 0);
					ushort questSize = BitConverter.ToUInt16(dataBytes, 4);
					ListViewItem lvItem = new ListViewItem();
					lvItem.Text = (i + 1).ToString();
					// The hex address in column 1 is what the write, delete and export handlers
					// parse back to locate a slot.
					lvItem.SubItems.Add(dataAdd.ToString("X6"));
					if (questID > 0)
					{
						lvItem.SubItems.Add(questID.ToString("d7"));
						count++;
					}
					else
					{
						lvItem.SubItems.Add("[null]");
					}
					lvItem.SubItems.Add(questSize.ToString("X6"));
					// Scanning starts at size+8 and stops at the first zero byte or at 5120; the
					// column shows that stop minus 8. Example: size 0x200 with a zero byte at
					// 0x208 shows 0x200.
					questSize += 8;//配信任务开始位置
					if (dataBytes[questSize] > 0)
					{
						for (; questSize < 5120; ++questSize)
						{
							if (dataBytes[questSize] <= 0) break;
						}
					}
					lvItem.SubItems.Add((questSize - 8).ToString("X6"));
					listViewQuests.Items.Add(lvItem);
					dataAdd += 5120;
				}
				listViewQuests.EndUpdate();
				timeStep = 0;
				toolStripStatusLabel1.Text = "共有DLC任务" + count.ToString() + "个。";
				// When no slot holds an ID, writeDLCCode fills the field at 42126 if it is zero.
				if (count == 0)
				{
					writeDLCCode();
				}
			}
		}

		/// <summary>
		/// Exports every slot that has an ID to a chosen folder, asking once about overwriting.
		/// </summary>
		private void buttonOutputAllQuest_Click(object sender, EventArgs e)
		{
			if (systemFS != null)
			{
				int count = 0;
				int dataAdd = 59930;
				FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
				folderBrowserDialog.SelectedPath = AppDomain.CurrentDomain.BaseDirectory;
				folderBrowserDialog.Description = "请选择文件路径";
				string filePath;
				if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
				{
					filePath = folderBrowserDialog.SelectedPath;
					if (!filePath.EndsWith("\\"))
					{
						filePath += "\\";//获取选择的文件路径，保证以"\"结尾
					}
				}
				else
				{
					return;
				}
				byte[] dataBytes = new byte[5120];
				int haveQuestNum = 0;
				// overridFile is 0 before any prompt. The one answer holds for every existing file:
				// 1 (No) keeps them all, 2 (Yes) overwrites them all.
				int overridFile = 0;
				// The IDs are kept so the list can be filled afterwards without reading the file
				// again.
				uint[] isDLCQuest = new uint[140];
				for (int i = 0; i < 140; ++i)
				{
					systemFS.Seek(dataAdd, SeekOrigin.Begin);
					systemFS.Read(dataBytes, 0, 5120);//分段读取，节约资源
					isDLCQuest[i] = BitConverter.ToUInt32(dataBytes, 0);
					//id前四个字节
					if (isDLCQuest[i] > 0)
					{
						//如果文件存在，是否覆盖
						string oriName = filePath + "q" + isDLCQuest[i].ToString("d7");
						if (File.Exists(oriName + ".arc") && overridFile < 2)
						{
							if (overridFile == 0 &&
								MessageBox.Show("配信任务q" + isDLCQuest[i].ToString("d7") + "文件已存在，是否覆盖？",
									"提示", MessageBoxButtons.YesNo) == DialogResult.No)
							{
								overridFile = 1;
							}
							else if (overridFile == 0)
							{
								overridFile = 2;
							}
						}
						// Writes when overwriting was chosen or no .arc exists; only the .arc is
						// checked, so an existing _Head.bin alone is replaced silently.
						if (overridFile == 2 || !File.Exists(oriName + ".arc"))
						{
							FileStream fileStream = new FileStream(oriName + "_Head.bin", FileMode.Create);
							fileStream.Write(dataBytes, 0, 8);
							fileStream.Close();
							fileStream = new FileStream(oriName + ".arc", FileMode.Create);
							// The .arc runs from offset 8 to the first zero byte at or after
							// size+8, capped at 5120. Example: size 0x200 with byte 0x208 zero
							// gives a 0x200-byte file.
							ushort endAdd = (ushort)(BitConverter.ToUInt16(dataBytes, 4) + 8);
							for (; endAdd < 5120 && dataBytes[endAdd] > 0; endAdd++) ;
							fileStream.Write(dataBytes, 8, endAdd - 8);
							fileStream.Close();
							count++;
						}
						// haveQuestNum counts slots with an ID, including skipped ones; count
						// counts files actually written.
						haveQuestNum++;
					}
					dataAdd += 5120;
				}
				// Fills the list only when it is empty, and without the two size columns.
				if (listViewQuests.Items.Count < 1)
				{
					listViewQuests.BeginUpdate();
					listViewQuests.Items.Clear();
					dataAdd = 59930;
					for (int i = 0; i < 140; ++i)
					{
						ListViewItem lvItem = new ListViewItem();
						lvItem.Text = (i + 1).ToString();
						lvItem.SubItems.Add(dataAdd.ToString("X6"));
						if (isDLCQuest[i] > 0)
						{
							lvItem.SubItems.Add(isDLCQuest[i].ToString("d7"));
						}
						else
						{
							lvItem.SubItems.Add("[null]");
						}
						listViewQuests.Items.Add(lvItem);
						dataAdd += 5120;
					}
					listViewQuests.EndUpdate();
				}
				MessageBox.Show("共导出配信任务文件共" + count.ToString() + "个。", "提示");
				if (haveQuestNum == 0)
				{
					writeDLCCode();
				}
			}
		}

		/// <summary>
		/// Imports a .arc, plus its _Head.bin when present, into the selected slot and writes
		/// straight to systemFS.
		/// </summary>
		private void buttonWriteCurrQuest_Click(object sender, EventArgs e)
		{
			if (systemFS != null && listViewQuests.SelectedItems.Count > 0)
			{
				uint dataAdd;//配信任务开始地址
				uint questID, tmpID;
				ListViewItem lvItem = listViewQuests.SelectedItems[0];
				dataAdd = Convert.ToUInt32(lvItem.SubItems[1].Text.Trim(), 16);
				// 59930 + 139·5120 = 771610, so this range admits exactly the 140 slot start
				// addresses.
				if (dataAdd > 59929 && dataAdd < 771611)//超过时，会无法进入游戏
				{
					openFileDialog1.Filter = "配信任务arc|*.arc|所有文件|*.*";
					openFileDialog1.FileName = "";
					if (openFileDialog1.ShowDialog() == DialogResult.Cancel)
					{
						return;
					}
					string orriArcPath = openFileDialog1.FileName;
					string orriBinPath, tmpStr;
					tmpStr = Path.GetExtension(orriArcPath);
					// The header path replaces the extension: q1020001.arc becomes
					// q1020001_Head.bin.
					if (tmpStr != "")
					{
						orriBinPath = orriArcPath.Substring(0, orriArcPath.Length - tmpStr.Length) + "_Head.bin";
					}
					else
					{
						orriBinPath = orriArcPath + "_Head.bin";
					}
					if (lvItem.SubItems[2].Text == "[null]" | lvItem.SubItems[2].Text == "")
					{
						questID = 0;
					}
					else
					{
						questID = Convert.ToUInt32(lvItem.SubItems[2].Text.Trim());
					}
					byte[] QuestByte;
					// Without a header an empty slot is refused. An occupied slot may go on: its
					// 8-byte header stays, 5112 bytes are written from offset 8, and tmpID equals
					// questID so no flag changes.
					if (!File.Exists(orriBinPath))
					{
						if (questID == 0)
						{
							timeStep = 0;
							toolStripStatusLabel1.Text = "索引文件" + orriBinPath + "不存在。无法导入";
							return;
						}
						if (MessageBox.Show("索引文件：" + orriBinPath + "\r\n不存在，是否继续写入？", "提示",
											MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
						{
							return;
						}
						else
						{
							tmpID = questID;
							QuestByte = new byte[5112];
						}
					}
					else
					{
						// With a header its first 8 bytes supply the ID and header, the .arc
						// follows at offset 8, and the whole 5120-byte slot is written.
						QuestByte = new byte[5120];
						FileStream fsQuestHead = new FileStream(orriBinPath, FileMode.Open);
						fsQuestHead.Read(QuestByte, 0, 8);
						tmpID = BitConverter.ToUInt32(QuestByte, 0);
						fsQuestHead.Close();
					}
					if (File.Exists(orriArcPath))
					{
						using (FileStream fsArc = new FileStream(orriArcPath, FileMode.Open))
						{
							if (QuestByte.Length == 5120)
							{
								fsArc.Read(QuestByte, 8, (int)fsArc.Length);
								systemFS.Seek(dataAdd, SeekOrigin.Begin);
								systemFS.Write(QuestByte, 0, 5120);
							}
							else
							{
								fsArc.Read(QuestByte, 0, (int)fsArc.Length);
								systemFS.Seek(dataAdd + 8, SeekOrigin.Begin);
								systemFS.Write(QuestByte, 0, 5112);
							}
						}
						// When the imported ID differs, the row shows it and questIdentify sets
						// that ID's bit.
						if (tmpID != questID)
						{
							lvItem.SubItems[2].Text = tmpID.ToString("d7");
							questIdentify(true, tmpID);
						}
						MessageBox.Show("完成配信文件的导入。", "提示");
					}
					else
					{
						MessageBox.Show("导入配信文件失败。", "提示");
					}
				}
			}
			else
			{
				MessageBox.Show("请先选择配信列表写入位置。", "提示",
								MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Clears each selected slot that has an ID by writing 5120 zero bytes directly to the
		/// file, clears its flag bit, and marks the row [null].
		/// </summary>
		private void buttonDelCurrQuest_Click(object sender, EventArgs e)
		{
			if (systemFS != null && listViewQuests.SelectedItems.Count > 0)
			{
				uint dataAdd;
				uint questID;
				
				foreach (System.Windows.Forms.ListViewItem item in listViewQuests.SelectedItems)
				{
					dataAdd = Convert.ToUInt32(item.SubItems[1].Text.Trim(), 16);
					if (item.SubItems[2].Text == "[null]" | item.SubItems[2].Text == "") continue;
					else questID = Convert.ToUInt32(item.SubItems[2].Text.Trim());
					// 776730 is the end of the last slot, 771610 + 5120.
					if (dataAdd > 59929 && dataAdd < 776730)
					{
						byte[] QuestByte = new byte[5120];
						systemFS.Seek(dataAdd, SeekOrigin.Begin);
						systemFS.Write(QuestByte, 0, 5120);
						if (questID > 1000000)
						{
							questIdentify(false, questID);
						}
						item.SubItems[2].Text = "[null]";
					}
				}

				MessageBox.Show("当前配信内容已删除。", "提示");
			}
		}

		/// <summary>
		/// Exports the selected slot. An empty slot (ID 0) writes nothing and shows no message.
		/// </summary>
		private void buttonOutputCurrQuest_Click(object sender, EventArgs e)
		{
			if (systemFS != null && listViewQuests.SelectedItems.Count > 0)
			{
				uint dataAdd;
				ListViewItem lvItem = listViewQuests.SelectedItems[0];
				dataAdd = Convert.ToUInt32(lvItem.SubItems[1].Text.Trim(), 16);
				uint tmpID;
				if (dataAdd > 59929 && dataAdd < 771611)//超一定范围时，放至相应配信编号会出错（7位不够用，000000开始变变成123456）
				{
					byte[] QuestByte = new byte[5120];
					FileStream fsQuest;
					string saveFileName, savePath;

					FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
					folderBrowserDialog.SelectedPath = AppDomain.CurrentDomain.BaseDirectory;
					folderBrowserDialog.Description = "请选择文件路径";
					if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
					{
						savePath = folderBrowserDialog.SelectedPath;
						if (!savePath.EndsWith("\\"))
						{
							savePath += "\\";//获取选择的文件路径，保证以"\"结尾
						}
					}
					else
					{
						return;
					}
					systemFS.Seek(dataAdd, SeekOrigin.Begin);
					systemFS.Read(QuestByte, 0, 5120);
					tmpID = BitConverter.ToUInt32(QuestByte, 0);
					if (tmpID > 0)
					{
						saveFileName = savePath + "q" + tmpID.ToString("d7");
						// An existing file of either name prompts, and No cancels both files.
						if (File.Exists(saveFileName + "_Head.bin") || File.Exists(saveFileName + ".arc"))
						{
							if (MessageBox.Show("配信任务q" + tmpID.ToString("d7") + "文件已存在，是否覆盖？",
								"提示", MessageBoxButtons.YesNo) == DialogResult.No)
							{
								return;
							}
						}
						fsQuest = new FileStream(saveFileName + "_Head.bin", FileMode.Create);
						fsQuest.Write(QuestByte, 0, 8);
						fsQuest.Close();
						fsQuest = new FileStream(saveFileName + ".arc", FileMode.Create);
						// Same end rule as the bulk export: the first zero byte at or after
						// size+8, capped at 5120.
						ushort endAdd = (ushort)(BitConverter.ToUInt16(QuestByte, 4) + 8);
						for (; endAdd < 5120 && QuestByte[endAdd] > 0; endAdd++) ;
						fsQuest.Write(QuestByte, 8, endAdd - 8);
						fsQuest.Close();
						MessageBox.Show("配信任务q"+tmpID.ToString("d7")+"导出完成。", "提示");
					}
				}
			}
		}

		/// <summary>
		/// Sets (true) or clears (false) one bit per known quest ID in a table of bytes from 42106,
		/// lowest bit first. Each ID range maps onto its own run of bit indexes, covering 0–19 and
		/// 32–151, so no two IDs share a bit; the highest index 151 lands in byte 42124. Example:
		/// 1120003 − 1119987 = 16, which is byte 42108, bit 0; 1010101 gives 36, byte 42110, bit 4.
		/// IDs outside every range return without touching the file.
		/// </summary>
		private void questIdentify(bool writeIdentify, uint questID)
		{
			int questOffset;//配信对应的偏移量
			if (questID >= 1020001 && questID <= 1020014)
			{
				questOffset = (int)(questID - 1020001);
			}
			else if (questID >= 1120001 && questID <= 1120006)
			{
				questOffset = (int)(questID - 1119987);
			}
			else if (questID >= 1010001 && questID <= 1010004)
			{
				questOffset = (int)(questID - 1009969);
			}
			else if (questID >= 1010101 && questID <= 1010167)
			{
				questOffset = (int)(questID - 1010065);
			}
			else if (questID >= 1110001 && questID <= 1110006)
			{
				questOffset = (int)(questID - 1109898);
			}
			else if (questID >= 1110101 && questID <= 1110111)
			{
				questOffset = (int)(questID - 1109992);
			}
			else if (questID >= 1010005 && questID <= 1010008)
			{
				questOffset = (int)(questID - 1009885);
			}
			else if (questID >= 1010168 && questID <= 1010187)
			{
				questOffset = (int)(questID - 1010044);
			}
			else if (questID >= 1110007 && questID <= 1110009)
			{
				questOffset = (int)(questID - 1109863);
			}
			else if (questID >= 1110112 && questID <= 1110116)
			{
				questOffset = (int)(questID - 1109965);
			}
			else
			{
				return;
			}
			int questAdd = 42106 + questOffset / 8;
			questOffset %= 8;
			if (writeIdentify)
			{
				int questAND = 0x1 << questOffset;
				systemFS.Seek(questAdd, SeekOrigin.Begin);
				byte questVID = (byte)systemFS.ReadByte();
				questVID = (byte)(questVID | questAND);
				systemFS.Seek(questAdd, SeekOrigin.Begin);
				systemFS.WriteByte(questVID);
			}
			else
			{
				// XOR with 0xFF keeps every bit but the target one; bit 4 gives mask 0xEF.
				int questAND = (0x1 << questOffset) ^ 0xFF;
				systemFS.Seek(questAdd, SeekOrigin.Begin);
				byte questVID = (byte)systemFS.ReadByte();
				questVID = (byte)(questVID & questAND);
				systemFS.Seek(questAdd, SeekOrigin.Begin);
				systemFS.WriteByte(questVID);
			}
		}

		/// <summary>
		/// Reads the two bytes at 42126 and writes 204 and 14 only when both are zero; any nonzero
		/// value is left alone.
		/// </summary>
		private void writeDLCCode()
		{
			//猎团等级小于15级，无法读取DLC配信列表
			byte[] ankhaGuildRank = new byte[2];
			systemFS.Seek(42126, SeekOrigin.Begin);
			systemFS.Read(ankhaGuildRank, 0, 2);
			if (ankhaGuildRank[0] == 0 && ankhaGuildRank[1] == 0)
			{
				ankhaGuildRank[0] = 204;//CC
				ankhaGuildRank[1] = 14;//0E
				systemFS.Seek(42126, SeekOrigin.Begin);
				systemFS.Write(ankhaGuildRank, 0, 2);
			}
		}

		/// <summary>
		/// Writes the whole in-memory block, unsaved edits included, to the chosen backup file.
		/// </summary>
		private void bttnBackupHunter_Click(object sender, EventArgs e)
		{
			if (currentHunterIndex < 0 && currentHunterBytes == null)
			{
				return;
			}
			#region 打开文件
			saveFileDialog1.FileName = "";
			saveFileDialog1.Filter = "备份文件(*.bin)|*.bin|所有文件(*.*)|*.*";
			saveFileDialog1.OverwritePrompt = true;
			if (saveFileDialog1.ShowDialog() == DialogResult.Cancel)
			{
				return;
			}
			#endregion
			if (saveFileDialog1.FileName != "")
			{
				FileStream backupFileStr = new FileStream(saveFileDialog1.FileName, FileMode.Create);
				backupFileStr.Write(currentHunterBytes, 0, currentHunterBytes.Length);
				backupFileStr.Close();
				toolStripStatusLabel1.Text = "完成数据备份。";
			}
		}

		/// <summary>
		/// Loads a backup into the in-memory block; the file must be exactly 963884 bytes.
		/// </summary>
		private void bttonInputHunter_Click(object sender, EventArgs e)
		{
			if (currentHunterIndex < 0 && currentHunterBytes == null)
			{
				return;
			}
			#region 打开文件
			openFileDialog1.FileName = "";
			openFileDialog1.Filter = "备份文件(*.bin)|*.bin|所有文件(*.*)|*.*";
			if (openFileDialog1.ShowDialog() == DialogResult.Cancel)
			{
				return;
			}
			#endregion
			if (File.Exists(openFileDialog1.FileName))
			{
				FileStream readFileStr = new FileStream(openFileDialog1.FileName, FileMode.Open);
				if (readFileStr.Length != 963884)
				{
					MessageBox.Show("文件大小不符合要求（963,884字节）。请检查", "错误", MessageBoxButtons.OK,
									MessageBoxIcon.Error);
					readFileStr.Close();
					return;
				}
				// With keep-name checked on a hunter that has data, bytes 0–31 and 103405–103436
				// keep their current values. 32 + 103373 = 103405, and 103437 + 860447 = 963884
				// reaches the end.
				if (containHunterData[currentHunterIndex] && chkBoxKeepHunName.Checked)
				{
					readFileStr.Seek(32, SeekOrigin.Begin);
					readFileStr.Read(currentHunterBytes, 32, 103373);
					readFileStr.Seek(103437, SeekOrigin.Begin);
					readFileStr.Read(currentHunterBytes, 103437, 860447);
				}
				else
				{
					readFileStr.Seek(0, SeekOrigin.Begin);
					readFileStr.Read(currentHunterBytes, 0, currentHunterBytes.Length);
					if (!containHunterData[currentHunterIndex])
					{
						// Marking an empty hunter as present goes to the file at once, while the
						// block itself still waits for a save.
						systemFS.Seek(4 + currentHunterIndex, SeekOrigin.Begin);
						systemFS.WriteByte(1);
						containHunterData[currentHunterIndex] = true;
					}
				}
				readFileStr.Close();
				showCurrentHunter();
				updataAllCtrl();
				toolStripStatusLabel1.Text = "完成数据的导入。";
				if (!unsavedState) { unsavedState = true; }
			}
		}

		/// <summary>
		/// Deleting only sets the presence byte 4+index to 0; the hunter block in the file is left
		/// as it is. No is the default button.
		/// </summary>
		private void bttnDeleteHunter_Click(object sender, EventArgs e)
		{
			if (systemFS == null) return;
			if (containHunterData[currentHunterIndex] &&
				MessageBox.Show("你确定删除当前猎人数据？\r\n删除后无法恢复数据!", "警告", MessageBoxButtons.YesNo,
				MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2)
				== DialogResult.Yes)
			{
				containHunterData[currentHunterIndex] = false;
				systemFS.Seek(4 + currentHunterIndex, SeekOrigin.Begin);
				systemFS.WriteByte(0);
				updataAllCtrl();
				toolStripStatusLabel1.Text = "已在system文件里清除当前猎人数据。";
			}
		}

		private void buttonOpenFile_Click(object sender, EventArgs e)
		{
			openFileDialog1.FileName = "";
			openFileDialog1.Filter = "system文件|system*|所有文件(*.*)|*.*";
			if (openFileDialog1.ShowDialog() == DialogResult.Cancel)
			{
				return;
			}
			// Closing first lets askSaveChanges offer to save the old file's hunter.
			if (systemFS != null)
			{
				buttonCloseFile_Click(sender, e);
			}
			systemFS = new FileStream(openFileDialog1.FileName, FileMode.Open, FileAccess.ReadWrite);
			//system文件第4+i字节为1时，猎人i有数据
			for (int i = 0; i < 3; i++)
			{
				systemFS.Seek(4 + i, SeekOrigin.Begin);
				containHunterData[i] = systemFS.ReadByte() == 1;
			}
			//选中第一个有数据的猎人，由radioBttnHunter_CheckedChanged读取并显示
			if (containHunterData[0] || !containHunterData[1] && !containHunterData[2])
			{
				// Setting Checked raises radioBttnHunter_CheckedChanged, which loads the block.
				// closeSystemFile unchecks all three, so this fires again after a reopen. Hunter 0
				// is chosen when it has data or when none do.
				radioBttnHunter0.Checked = true;
			}
			else if (containHunterData[1])
			{
				radioBttnHunter1.Checked = true;
			}
			else
			{
				radioBttnHunter2.Checked = true;
			}
			toolStripStatusLabel1.Text = "已打开存档" + Path.GetFileName(openFileDialog1.FileName) + "。";
		}

		/// <summary>
		/// Shared by the three radio buttons. On a switch the unchecked button fires first and
		/// returns, then the checked one runs askSaveChanges while currentHunterIndex still names
		/// the old hunter, so a Yes saves the right block.
		/// </summary>
		private void radioBttnHunter_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton rdBttn = (RadioButton)sender;
			//取消选中的猎人也会触发该事件
			if (!rdBttn.Checked || systemFS == null)
			{
				return;
			}
			askSaveChanges(MessageBoxButtons.YesNo);
			switch (rdBttn.Name)
			{
				case "radioBttnHunter0": currentHunterIndex = 0; break;
				case "radioBttnHunter1": currentHunterIndex = 1; break;
				case "radioBttnHunter2": currentHunterIndex = 2; break;
				default: return;
			}
			// The block is read even for a hunter without data, so an import has a buffer to fill.
			systemFS.Seek(hunterOffset(currentHunterIndex), SeekOrigin.Begin);
			systemFS.Read(currentHunterBytes, 0, currentHunterBytes.Length);
			if (containHunterData[currentHunterIndex])
			{
				showCurrentHunter();
				toolStripStatusLabel1.Text = "已读取猎人-" + (currentHunterIndex + 1).ToString() + "的数据。";
			}
			else
			{
				toolStripStatusLabel1.Text = "猎人-" + (currentHunterIndex + 1).ToString() + "没有数据，可导入备份数据。";
			}
			updataAllCtrl();
		}

		/// <summary>
		/// Writes only the current hunter's block, at its offset, and flushes.
		/// </summary>
		private void buttonSaveFile_Click(object sender, EventArgs e)
		{
			if (systemFS == null || currentHunterIndex < 0)
			{
				return;
			}
			systemFS.Seek(hunterOffset(currentHunterIndex), SeekOrigin.Begin);
			systemFS.Write(currentHunterBytes, 0, currentHunterBytes.Length);
			systemFS.Flush();
			unsavedState = false;
			toolStripStatusLabel1.Text = "已保存猎人-" + (currentHunterIndex + 1).ToString() + "的数据。";
		}

		private void buttonCloseFile_Click(object sender, EventArgs e)
		{
			if (systemFS == null)
			{
				return;
			}
			askSaveChanges(MessageBoxButtons.YesNo);
			closeSystemFile();
			toolStripStatusLabel1.Text = "已关闭存档。";
		}

		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (systemFS == null)
			{
				return;
			}
			// Cancel keeps the form open. Yes saves and No discards, and then the file is closed.
			if (askSaveChanges(MessageBoxButtons.YesNoCancel) == DialogResult.Cancel)
			{
				e.Cancel = true;
				return;
			}
			closeSystemFile();
		}

		//有未保存的修改时询问是否先保存：选“是”保存，选“否”放弃修改
		private DialogResult askSaveChanges(MessageBoxButtons buttons)
		{
			if (!unsavedState || currentHunterIndex < 0)
			{
				return DialogResult.No;
			}
			DialogResult result = MessageBox.Show("猎人-" + (currentHunterIndex + 1).ToString() + "的数据已修改但未保存，是否先保存？", "提示",
												  buttons, MessageBoxIcon.Question);
			if (result == DialogResult.Yes)
			{
				buttonSaveFile_Click(this, EventArgs.Empty);
			}
			else if (result == DialogResult.No)
			{
				unsavedState = false;
			}
			return result;
		}

		//关闭system文件，窗体回到未打开存档的状态
		private void closeSystemFile()
		{
			systemFS.Close();
			systemFS = null;
			unsavedState = false;
			// Resetting the index and the radios leaves updataAllCtrl to disable everything except
			// opening a file.
			currentHunterIndex = -1;
			radioBttnHunter0.Checked = false;
			radioBttnHunter1.Checked = false;
			radioBttnHunter2.Checked = false;
			listViewQuests.Items.Clear();
			updataAllCtrl();
		}

		//猎人数据块的起始位置，存于system文件第16+4*index字节（32位小端）
		private int hunterOffset(int index)
		{
			// The offset is read from the file header on each call; index 2 reads bytes 24–27 as a
			// little-endian int.
			byte[] offsetBytes = new byte[4];
			systemFS.Seek(16 + 4 * index, SeekOrigin.Begin);
			systemFS.Read(offsetBytes, 0, 4);
			return BitConverter.ToInt32(offsetBytes, 0);
		}

		//根据当前状态设置控件是否可用
		private void updataAllCtrl()
		{
			// Each state implies the one before it, so controls enabled by hunterShown are a
			// subset of those enabled by fileOpened.
			bool fileOpened = systemFS != null;
			bool hunterChosen = fileOpened && currentHunterIndex >= 0;
			bool hunterShown = hunterChosen && containHunterData[currentHunterIndex];
			groupBox1.Enabled = fileOpened;
			buttonSaveFile.Enabled = fileOpened;
			buttonCloseFile.Enabled = fileOpened;
			tabPageQuest.Enabled = fileOpened;
			bttnInputHunter.Enabled = hunterChosen;
			chkBoxKeepHunName.Enabled = hunterChosen;
			groupBox4.Enabled = hunterShown;
			groupBox2.Enabled = hunterShown;
			bttnBackupHunter.Enabled = hunterShown;
			bttnDeleteHunter.Enabled = hunterShown;
			tabPageItems.Enabled = hunterShown;
			tabPageStone.Enabled = hunterShown;
			tabPageCat.Enabled = hunterShown;
		}

		/// <summary>
		/// Counts ticks while the status text is non-empty and clears it once timeStep passes 5,
		/// the sixth tick. The clear raises TextChanged, which resets timeStep.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			if (toolStripStatusLabel1.Text != "")
			{
				timeStep++;
			}
			if (timeStep > 5)
			{
				toolStripStatusLabel1.Text = "";
			}
		}

		private void toolStripStatusLabel1_TextChanged(object sender, EventArgs e)
		{
			timeStep = 0;
		}

		/// <summary>
		/// Disposes the designer's component container before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
