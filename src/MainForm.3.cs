/*
 * Lets the user edit the selected cat's fields, either straight into the raw save bytes in
 * currentHunterBytes or into a pending copy. Hovering a slot text box opens a shared combo box
 * with the names allowed for that slot, and choosing a name writes its code back. Text boxes and
 * numeric controls write their fields at 319 times the cat index plus a fixed base. Changing the
 * sense type or the group type builds the pending copy tmpCatData with copyCatData, newCatDataAct
 * and newCatDataSkl; while tmpCatData.exist is set, slot edits touch only that copy and leave the
 * bytes alone. Every handler checks modifyEnabled, so filling controls from code writes nothing,
 * and any real write sets unsavedState.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MHX存档简易修改
{
	public partial class MainForm : Form
	{
		void txtBoxActOrSkl_MouseEnter(object sender, EventArgs e)
		{
			//如果cmbBoxActOrSklList可见时，取消显示自己
			if (cmbBoxActOrSklList.Visible) {
				// Hide a list still open over another slot before deciding whether to reopen it
				// here.
				cmbBoxActOrSklList.Visible = false;
			}
			//先判断哪些条件不满足情况下退出
			if (cmbBoxCatList.Items.Count<=0 || cmbBoxActOrSklType.Items.Count < 7) {
				return;
			}
			// -1 means no group has been chosen yet. Only slot 1 fixes a group (0) inside the name
			// switch; all others get theirs from the bit tables.
			int groupIndex=-1;
			TextBox tmpTxtBox = (TextBox)sender;
			int num;
			// num is the slot count for the active mode. It comes from the pending copy when one
			// exists, otherwise from the saved cat.
			if(rdBttonSkills0.Checked){
				if (tmpCatData.exist) {
					num = tmpCatData.actMaxNum;
				} else {
					num = catData[cmbBoxCatList.SelectedIndex].actMaxNum;
				}
			}else if(rdBttonSkills1.Checked){
				if (tmpCatData.exist) {
					num = tmpCatData.sklMaxNum;
				} else {
					num = catData[cmbBoxCatList.SelectedIndex].sklMaxNum;
				}
			}else{
				return;
			}
			// Turns the text box name into the slot index that
			// cmbBoxActOrSklList_SelectedIndexChanged later writes to, or returns for slots that
			// cannot be edited. Slot 0 has no case, so it never opens the list. Slots 6 to 12
			// return when num is at most their number; with num 9, slot 8 opens but slot 9 does
			// not.
			switch (tmpTxtBox.Name) {
				case "txtBoxActOrSkl1": {
					// && binds tighter than ||, so skills mode always returns here. Actions mode
					// returns only when the sense type is 0.
					if (rdBttonSkills0.Checked && cmbBoxCatSenseType.SelectedIndex == 0
					    || rdBttonSkills1.Checked) {
						return;
					}
					currentCatAct_Skl_Point = 1;
					groupIndex = 0;
					break;
				}
					
				case "txtBoxActOrSkl2": {
					// Slot 2 is editable only in skills mode.
					if (!rdBttonSkills1.Checked) {
						return;
					}
					currentCatAct_Skl_Point = 2;
					break;
				}		
				case "txtBoxActOrSkl3": {
					// In actions mode, slot 3 is editable only when the sense type is 0.
					if (rdBttonSkills0.Checked && cmbBoxCatSenseType.SelectedIndex > 0) {
						return;
					}
					currentCatAct_Skl_Point = 3;
					break;
				}
				case "txtBoxActOrSkl4": {
					currentCatAct_Skl_Point = 4;
					break;
				}
				case "txtBoxActOrSkl5": {
					currentCatAct_Skl_Point = 5;
					break;
				}
				case "txtBoxActOrSkl6": {
					if (num <= 6) {
						return;
					}
					currentCatAct_Skl_Point = 6;
					break;
				}
				case "txtBoxActOrSkl7": {
					if (num <= 7) {
						return;
					}
					currentCatAct_Skl_Point = 7;
					break;
				}
				case "txtBoxActOrSkl8": {
					if (num <= 8) {
						return;
					}
					currentCatAct_Skl_Point = 8;
					break;
				}
				case "txtBoxActOrSkl9": {
					if (num <= 9) {
						return;
					}
					currentCatAct_Skl_Point = 9;
					break;
				}
				case "txtBoxActOrSkl10": {
					if (num <= 10) {
						return;
					}
					currentCatAct_Skl_Point = 10;
					break;
				}
				case "txtBoxActOrSkl11": {
					if (num <= 11) {
						return;
					}
					currentCatAct_Skl_Point = 11;
					break;
				}
				case "txtBoxActOrSkl12": {
					if (num <= 12) {
						return;
					}
					currentCatAct_Skl_Point = 12;
					break;
				}
				default: {
					return;
				}
			}
			//根据条件生成列表内容
			if (num == currentCatAct_Skl_Point+1) {
				if (rdBttonSkills0.Checked) {
					groupIndex = 4;
				} else if (rdBttonSkills1.Checked) {
					groupIndex = 14;
				}
			} else if(groupIndex==-1) {
				// Every other slot reads a two-bit field from a constant chosen by the group type.
				// Field k sits at bits 2k and 2k+1.
				uint originalValue;
				int tmpCurrentCatAct_Skl_Point=currentCatAct_Skl_Point;
				if (rdBttonSkills0.Checked) {
					switch (cmbBoxActOrSklType.SelectedIndex) {
						case 0: {
							originalValue = 0x5555;
							break;
						}
						case 1: {
							originalValue = 0x055a;
							break;
						}
						case 2: {
							originalValue = 0x016a;
							break;
						}
						case 3: {
							originalValue = 0xaa;
							break;
						}
						case 4: {
							originalValue = 0x0557;
							break;
						}
						case 5: {
							originalValue = 0x015b;
							break;
						}
						case 6: {
							originalValue = 0x6b;
							break;
						}
						case 7: {
							originalValue = 0xab;
							break;
						}
						default: {
							return;
						}
					}
					//交换码，方便唯一数值使用
					if (cmbBoxCatSenseType.SelectedIndex > 0) {
						tmpCurrentCatAct_Skl_Point -= 4;
					} else {
						tmpCurrentCatAct_Skl_Point -= 3;
					}
					// Example: group type 1 (0x055a) with sense type 0 and slot 5 gives field 2.
					// 0x055a >> 4 is 0x55, and & 3 gives group 1. With a nonzero sense type, slot
					// 4 gives field 0 and 0x055a & 3 = 2.
					groupIndex = (int)((originalValue >> (tmpCurrentCatAct_Skl_Point << 1)) & 3);
					//当采用方案2时，需要将原本值将强制改变
					if (cmbBoxCatSenseType.SelectedIndex == 0 && groupIndex==0) {
						groupIndex = 1;
					}
				} else if (rdBttonSkills1.Checked) {
					// Skills mode has nine group types (0 to 8), one more than actions mode.
					switch (cmbBoxActOrSklType.SelectedIndex) {
						case 0: {
							originalValue = 0x5555;
							break;
						}
						case 1: {
							originalValue = 0x055a;
							break;
						}
						case 2: {
							originalValue = 0x016a;
							break;
						}
						case 3: {
							originalValue = 0xaa;
							break;
						}
						case 4: {
							originalValue = 0x0557;
							break;
						}
						case 5: {
							originalValue = 0x015b;
							break;
						}
						case 6: {
							originalValue = 0x006b;
							break;
						}
						case 7: {
							originalValue = 0x005f;
							break;
						}
						case 8: {
							originalValue = 0x002f;
							break;
						}
						default: {
							return;
						}
					}
					// Skill fields count from slot 2, and the +10 moves them to groups 10 to 13.
					// Example: type 8 (0x002f) at slot 3 gives field 1; 0x2f >> 2 is 0xb, and & 3
					// gives 3, so group 13.
					tmpCurrentCatAct_Skl_Point -= 2;
					groupIndex = (int)((originalValue >> (tmpCurrentCatAct_Skl_Point << 1)) & 3)+10;
				}
			}
			string[] tmpLstItems = null;
			//groupIndex==5-10是实际上是留空内容
			switch (groupIndex) {
				case 0: {
					// Group 0 offers two names that depend on the sense type. Sense type 0, or
					// anything above 6, returns without showing a list.
					switch (cmbBoxCatSenseType.SelectedIndex) {
						case 1: {
							tmpLstItems = new string[]{"鬼人笛の技","貫通ブーメランの技"};
							break;
						}
						case 2: {
							tmpLstItems = new string[]{"緊急撤退の技","硬化笛の技"};
							break;
						}
						case 3: {
							tmpLstItems = new string[]{"応援笛の技","緊急撤退の技"};
							break;
						}	
						case 4: {
							tmpLstItems = new string[]{"硬化笛の技","応援笛の技"};
							break;
						}
						case 5: {
							tmpLstItems = new string[]{"隠密防御の技","鬼人笛の技"};
							break;
						}
						case 6: {
							tmpLstItems = new string[]{"貫通ブーメランの技","隠密防御の技"};
							break;
						}
						default: {
							return;
						}
					}
					break;
				}
				case 1: {
					tmpLstItems = new string[]{"イガグリ大砲の技","ココ掘れニャンの技","こやし玉の技","しこ踏みドンの技", "ネコまっしぐらの技","爆·ローリングの技","治·ローリングの技","打上げタル爆弾の技", "電転虫発射の技","回復贈物の技","巨大ブーメランの技","小タル爆弾の技", "超音波笛の技"};
					break;
				}
				case 2: {
					tmpLstItems = new string[]{"トランポリンの技","ネコ式活力壷の技","ネコ爪乱舞の技", "メガブーメランの技","大タル爆弾の技","解毒·消臭笛の技","閃光爆弾の技", "設置型爆弾の技","武器強化の技","応援ダンスの技"};
					break;
				}
				case 3: {
					tmpLstItems = new string[]{"回復笛の技","シビレ罠の技","ネコ式火竜車の技", "ぶんどりの技","落とし穴の技","設置型爆弾Ｇの技","特大タル爆弾の技"};
					break;
				}
				case 4: {
					tmpLstItems = new string[]{"----","回復笛の技","解毒·消臭笛の技","超音波笛の技","小タル爆弾の技", "大タル爆弾の技","特大タル爆弾の技","打上げタル爆弾の技","閃光爆弾の技","設置型爆弾の技", "設置型爆弾Ｇの技","落とし穴の技","シビレ罠の技","トランポリンの技", "ネコ式活力壷の技","回復贈物の技","巨大ブーメランの技","武器強化の技", "こやし玉の技","応援ダンスの技","治·ローリングの技","爆·ローリングの技", "ぶんどりの技","ネコまっしぐらの技","ネコ爪乱舞の技","しこ踏みドンの技", "イガグリ大砲の技","電転虫発射の技","ココ掘れニャンの技","メガブーメランの技", "ネコ式火竜車の技"};
					break;
				}
				case 11: {
					tmpLstItems = new string[]{"だるま早割りの術","ブーメラン上手の術","毒耐性の術","防御力DOWN無効の術", "防御強化の術【小】","風圧無効の術","黄金魚狙いの術","減気攻撃強化の術", "体力強化の術【小】","会心強化の術【小】","七転八起の術【防】","睡眠無効の術","細菌学の術", "耐震の術","混乱無効の術","麻痺無効の術"};
					break;
				}
				case 12: {
					tmpLstItems = new string[]{"KOの術","ガード性能の術【大】","サポートプラスの術", "反撃サポート上昇の術","防音の術","防御強化の術【大】","攻撃強化の術【大】","会心強化の術【大】", "七転八起の術【攻】","気絶無効の術","体力強化の術【大】"};
					break;
				}
				case 13: {
					tmpLstItems = new string[]{"サポート行動追加の術","サポート優先の術","復活上手の術","怒り発動強化の術", "全耐性強化の術","属性攻撃強化の術","状態異常強化の術"};
					break;
				}
				case 14: {
					tmpLstItems = new string[]{"----","体力強化の術【小】","体力強化の術【大】","攻撃強化の術【大】", "防御強化の術【大】","全耐性強化の術","会心強化の術【小】","会心強化の術【大】", "匠の術","爆弾強化の術","属性攻撃強化の術","状態異常強化の術","KOの術", "減気攻撃強化の術","ガード性能の術【大】","ガード強化の術","サポート優先の術", "サポートプラスの術","サポート行動追加の術","ぶんどり強化の術","復活上手の術", "毒耐性の術","風圧無効の術","麻痺無効の術","気絶無効の術","混乱無効の術", "耐震の術","防音の術","睡眠無効の術","細菌学の術","防御力DOWN無効の術", "だるま早割りの術","七転八起の術【攻】","七転八起の術【防】","背水の陣の術", "怒り発動強化の術","反撃サポート上昇の術","ブーメラン上手の術","罠設置上手の術", "体力増加演奏の術","黄金魚狙いの術","最高のネコ！の術","ハィヶィデンの術", "地上最强の術","ソンビーの術","绝体绝命の術","长飞丸の術","ファナリスの術", "エーラの術","远隔攻击强化の術","プチタル爆弹改造の術","着こなし上手の術", "ユニバーサルの術","きりゐ弁当の術","ぐでぐでの術","歌姬の術","風のタクトの術", "ランドマスターの術","スーパーキノコの術","あきんどの術","トライフォーォスの術", "モーフボールボムの術","メガフレアの術","防御优先の術","体力強化優先の術", "火耐性強化の術","水耐性強化の術","雷耐性強化の術","氷耐性強化の術","龍耐性強化の術"};
					break;
				}
				default: {
					return;
				}
			}
			// The list is refilled inside BeginUpdate/EndUpdate and placed exactly over the
			// hovered text box.
			cmbBoxActOrSklList.BeginUpdate();
			cmbBoxActOrSklList.Location = new Point(tmpTxtBox.Location.X, tmpTxtBox.Location.Y);			
			cmbBoxActOrSklList.Items.Clear();
			cmbBoxActOrSklList.Items.AddRange(tmpLstItems);			
			//选中当前名称时不写入数据，仅悬停不算修改
			bool tmpModifyEnabled = modifyEnabled;
			modifyEnabled = false;
			cmbBoxActOrSklList.Text = tmpTxtBox.Text;			
			modifyEnabled = tmpModifyEnabled;
			cmbBoxActOrSklList.Visible = true;
			cmbBoxActOrSklList.EndUpdate();
			// Focus moves to the list. Leaving it with the mouse hides it again without writing
			// anything.
			cmbBoxActOrSklList.Focus();
		}
		void cmbBoxActOrSklList_MouseLeave(object sender, EventArgs e)
		{
			cmbBoxActOrSklList.Visible = false;
		}
		/// <summary>
		/// Writes the name picked in the list into slot currentCatAct_Skl_Point. The code comes
		/// from the name-to-code dictionary for the active mode. With a pending copy, only
		/// tmpCatData changes. Otherwise catData and the bytes are updated together.
		/// </summary>
		void cmbBoxActOrSklList_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (modifyEnabled&&catData[cmbBoxCatList.SelectedIndex].exist) {
				int selectedIndex = cmbBoxCatList.SelectedIndex;
				string retText = cmbBoxActOrSklList.Text;
				if (rdBttonSkills0.Checked) {
					if (catActionsNameIndex.ContainsKey(retText)) {
						if (tmpCatData.exist) {
							tmpCatData.actions[currentCatAct_Skl_Point]=(byte)catActionsNameIndex[retText];
						} else {
							catData[cmbBoxCatList.SelectedIndex].actions[currentCatAct_Skl_Point]=(byte)catActionsNameIndex[retText];
							// Action bytes for cat n start at 319*n+103502; a slot's code goes 16
							// bytes further, at pos+16+slot.
							int pos=319*selectedIndex+103502;
							// With a nonzero sense type, bytes pos+2 to pos+7 are cleared when
							// pos+2 is nonzero, and slot 1's code is also mirrored into pos+1.
							// With sense type 0, pos+1 to pos+7 are cleared when pos+1 is nonzero.
							if(catData[selectedIndex].sense_type>0){
								if(currentHunterBytes[pos+2]>0){
									//当第一个不为0时清空2-7
									for(int i=2;i<8;i++){
										currentHunterBytes[pos+i]=0;
									}
								}
								if(currentCatAct_Skl_Point==1 && currentHunterBytes[pos+1]!=catData[selectedIndex].actions[1]){
									currentHunterBytes[pos+1]=catData[selectedIndex].actions[1];
								}
							}else if(currentHunterBytes[pos+1]>0){
								//当第一个不为0时清空1-7
								for(int i=1;i<8;i++){
									currentHunterBytes[pos+i]=0;
								}								
							}
							// Example: cat 2, slot 5 writes to 638+103502+21 = 104161.
							currentHunterBytes[pos+currentCatAct_Skl_Point+16]=catData[selectedIndex].actions[currentCatAct_Skl_Point];
						}
					} else {
						// A name missing from the dictionary writes nothing and leaves the list
						// open; the status bar shows a message and timeStep is set to 6.
						timeStep = 6;
						toolStripStatusLabel1.Text = "无对应的猫行动名称。";
						return;
					}
				} else if (rdBttonSkills1.Checked) {
					if (catSkillsNameIndex.ContainsKey(retText)) {
						if (tmpCatData.exist) {
							tmpCatData.skills[currentCatAct_Skl_Point]=(byte)catSkillsNameIndex[retText];
						} else {
							catData[cmbBoxCatList.SelectedIndex].skills[currentCatAct_Skl_Point]=(byte)catSkillsNameIndex[retText];
							// Skill bytes start 8 bytes after the action base. The block pos to
							// pos+7 is cleared when pos is nonzero, and the code goes to
							// pos+24+slot.
							int pos=319*selectedIndex+103510;
							if(currentHunterBytes[pos]>0){
								//当第一个不为0时清空0-7
								for(int i=0;i<8;i++){
									currentHunterBytes[pos+i]=0;
								}
							}
							currentHunterBytes[pos+currentCatAct_Skl_Point+24]=catData[selectedIndex].skills[currentCatAct_Skl_Point];
						}
					} else {
						timeStep = 6;
						toolStripStatusLabel1.Text = "无对应的猫技能名称。";
						return;
					}
				}
				// Runs after both the pending-copy path and the direct path, so unsavedState is
				// set even when only tmpCatData changed.
				txtBoxActOrSkl[currentCatAct_Skl_Point].Text=retText;
				cmbBoxActOrSklList.Visible = false;
				if (!unsavedState) {
					unsavedState=true;
				}
			}
		}
		void panel1_Click(object sender, EventArgs e)
		{
			//单击panel1取消显示cmbBoxActOrSklList
			if (cmbBoxActOrSklList.Visible) {
				cmbBoxActOrSklList.Visible = false;
			}
		}
		/// <summary>
		/// Redraws the slot boxes for the newly chosen mode, from the pending copy if one exists.
		/// modifyEnabled is off during the redraw so the change handlers it fires write nothing.
		/// </summary>
		void rdBttonAct_Skl_Click(object sender, EventArgs e)
		{
			if (modifyEnabled) {
				modifyEnabled=false;
				if (tmpCatData.exist) {
					updataActions_Skills(tmpCatData);
				} else {
					updataActions_Skills(catData[cmbBoxCatList.SelectedIndex]);
				}
				modifyEnabled=true;
			}
		}
		/// <summary>
		/// Writes the name when the box loses focus and its text differs from the stored name. The
		/// limit is on UTF-8 bytes, not characters. Ten CJK characters take 30 bytes and pass;
		/// eleven take 33 and are rejected as 1 byte over, with the box refocused and selected.
		/// </summary>
		void txtBoxCatName_Leave(object sender, EventArgs e)
		{
			int selectedIndex = cmbBoxCatList.SelectedIndex;
			if(modifyEnabled&&catData[selectedIndex].exist){
				if (txtBoxCatName.Text !=catData[selectedIndex].name) {
					byte[] modifiedData = Encoding.UTF8.GetBytes(txtBoxCatName.Text);
					//导入猫名的检查,判断是否超出，长度不能超过32字节
					if (modifiedData.Length>32) {
						MessageBox.Show("猫名过长（超出了"+(modifiedData.Length-32)+"字节），不符合游戏要求，\r\n无法写入！请重新修改。");
						txtBoxCatName.Focus();
						txtBoxCatName.SelectAll();
						return;
					}
					// An empty box is not written; the stored name is put back instead.
					if (modifiedData.Length <= 0) {
						txtBoxCatName.Text=catData[selectedIndex].name;
						return;
					}
					// The whole 32-byte field is zeroed first, so a shorter name leaves none of
					// the old bytes behind.
					int pos=319*selectedIndex+103462;
					for(int i=0;i<32;i++){
						currentHunterBytes[i+pos]=0;
					}
					Array.Copy(modifiedData,0, currentHunterBytes,pos,modifiedData.Length);
					catData[selectedIndex].name=txtBoxCatName.Text;
					if (!unsavedState) {
						unsavedState=true;
					}
				}
			}
		}
		/// <summary>
		/// Works the same way as the name handler, but with a 60-byte field at 319*n+103558.
		/// </summary>
		void txtBoxIntroduction_Leave(object sender, EventArgs e)
		{
			int selectedIndex = cmbBoxCatList.SelectedIndex;
			if(modifyEnabled&&catData[selectedIndex].exist){
				if (txtBoxIntroduction.Text !=catData[selectedIndex].introduction) {
					byte[] modifiedData = Encoding.UTF8.GetBytes(txtBoxIntroduction.Text);
					//导入猫介绍的检查,判断是否超出，长度不能超过60字节
					if (modifiedData.Length>60) {
						MessageBox.Show("猫介绍内容过长（超出了"+(modifiedData.Length-60)+"字节），不符合游戏要求，\r\n无法写入！请重新修改。");
						txtBoxIntroduction.Focus();
						txtBoxIntroduction.SelectAll();
						return;
					}
					if (modifiedData.Length <= 0) {
						txtBoxIntroduction.Text=catData[selectedIndex].introduction;
						return;
					}
					int pos=319*selectedIndex+103558;
					for(int i=0;i<60;i++){
						currentHunterBytes[i+pos]=0;
					}
					Array.Copy(modifiedData,0, currentHunterBytes,pos,modifiedData.Length);
					catData[selectedIndex].introduction=txtBoxIntroduction.Text;
					if (!unsavedState) {
						unsavedState=true;
					}
				}
			}
		}
		/// <summary>
		/// Works the same way as the name handler, but with a 32-byte field at 319*n+103618.
		/// </summary>
		void txtBoxNamedPerson_Leave(object sender, EventArgs e)
		{
			int selectedIndex = cmbBoxCatList.SelectedIndex;
			if(modifyEnabled&&catData[selectedIndex].exist){
				if (txtBoxNamedPerson.Text !=catData[selectedIndex].named_Person) {
					byte[] modifiedData = Encoding.UTF8.GetBytes(txtBoxNamedPerson.Text);
					//导入命名者名字的检查,判断是否超出，长度不能超过32字节
					if (modifiedData.Length>32) {
						MessageBox.Show("命名者名字过长（超出了"+(modifiedData.Length-32)+"字节），不符合游戏要求，\r\n无法写入！请重新修改。");
						txtBoxNamedPerson.Focus();
						txtBoxNamedPerson.SelectAll();
						return;
					}
					if (modifiedData.Length <= 0) {
						txtBoxNamedPerson.Text=catData[selectedIndex].named_Person;
						return;
					}
					int pos=319*selectedIndex+103618;
					for(int i=0;i<32;i++){
						currentHunterBytes[i+pos]=0;
					}
					Array.Copy(modifiedData,0, currentHunterBytes,pos,modifiedData.Length);
					catData[selectedIndex].named_Person=txtBoxNamedPerson.Text;
					if (!unsavedState) {
						unsavedState=true;
					}
				}
			}
		}
		/// <summary>
		/// Experience is four bytes at 319*n+103494 in the machine's byte order from BitConverter.
		/// It ends just before the grade byte.
		/// </summary>
		void numUpDnCatExpPoint_ValueChanged(object sender, EventArgs e)
		{
			int selectedIndex = cmbBoxCatList.SelectedIndex;
			if(modifyEnabled&&catData[selectedIndex].exist){
				int pos=319*cmbBoxCatList.SelectedIndex+103494;
				byte[] tmpData = BitConverter.GetBytes((uint)numUpDnCatExpPoint.Value);
				Array.Copy(tmpData, 0, currentHunterBytes, pos, 4);
				catData[selectedIndex].experience=(uint)numUpDnCatExpPoint.Value;
				if (!unsavedState) {
					unsavedState=true;
				}
			}
		}
		/// <summary>
		/// Grade is one byte at 319*n+103498. catData reads the value back from that byte, so both
		/// always hold the same number.
		/// </summary>
		void numUpDnCatGrade_ValueChanged(object sender, EventArgs e)
		{
			int selectedIndex = cmbBoxCatList.SelectedIndex;
			if(modifyEnabled&&catData[selectedIndex].exist){
				int pos=319*cmbBoxCatList.SelectedIndex+103498;
				currentHunterBytes[pos] = (byte)numUpDnCatGrade.Value;
				catData[selectedIndex].grade=currentHunterBytes[pos];					
				if (!unsavedState) {
					unsavedState=true;
				}
			}
		}
		/// <summary>
		/// The value is stored as a single byte at 319*n+103500.
		/// </summary>
		void numUpDnLoveIndex_ValueChanged(object sender, EventArgs e)
		{
			int selectedIndex = cmbBoxCatList.SelectedIndex;
			if(modifyEnabled&&catData[selectedIndex].exist){
				int pos=319*cmbBoxCatList.SelectedIndex+103500;
				currentHunterBytes[pos] = (byte)numUpDnLoveIndex.Value;
				catData[selectedIndex].loveValue=currentHunterBytes[pos];
				if (!unsavedState) {
					unsavedState=true;
				}
			}
		}
		/// <summary>
		/// Stores the combo's index, not its text, as one byte at 319*n+103501.
		/// </summary>
		void cmbBoxTarget_SelectedIndexChanged(object sender, EventArgs e)
		{
			int selectedIndex = cmbBoxCatList.SelectedIndex;
			if(modifyEnabled&&catData[selectedIndex].exist){
				int pos=319*cmbBoxCatList.SelectedIndex+103501;
				currentHunterBytes[pos] = (byte)cmbBoxTarget.SelectedIndex;
				catData[selectedIndex].target_type=currentHunterBytes[pos];
				if (!unsavedState) {
					unsavedState=true;
				}
			}
		}
		//复制猫数据；数组需另行复制，否则重建会改动catData中原来的数据
		catStruct copyCatData(int index)
		{
			catStruct copy = catData[index];
			copy.actions = (byte[])copy.actions.Clone();
			copy.skills = (byte[])copy.skills.Clone();
			return copy;
		}
		/// <summary>
		/// Handles three cases. With no pending copy and a new sense type, it builds a copy,
		/// rebuilds its actions and skills and refreshes the whole form. With a pending copy, it
		/// rebuilds that copy and refreshes only the slots. Returning to the saved sense type
		/// discards the pending copy, even if its group types were changed, and shows the saved
		/// data. Nothing is written to currentHunterBytes here.
		/// </summary>
		void cmbBoxCatSenseType_Changed(object sender, EventArgs e)
		{
			int selectedIndex = cmbBoxCatList.SelectedIndex;
			if (modifyEnabled&&catData[selectedIndex].exist) {
				//if发现该类型变动就立即处理，并不会撤销！已有待确认数据时在其上重建，保留改过的组合类型
				if (!tmpCatData.exist && catData[selectedIndex].sense_type!=cmbBoxCatSenseType.SelectedIndex) {
					tmpCatData = copyCatData(selectedIndex);
					tmpCatData.sense_type=(byte)cmbBoxCatSenseType.SelectedIndex;
					//改动时立即重建且替换行动与技能
					newCatDataAct(ref tmpCatData);
					newCatDataSkl(ref tmpCatData);
					updataCatData(tmpCatData);
				}else if(tmpCatData.exist && catData[selectedIndex].sense_type!=cmbBoxCatSenseType.SelectedIndex){
					tmpCatData.sense_type=(byte)cmbBoxCatSenseType.SelectedIndex;
					newCatDataAct(ref tmpCatData);
					newCatDataSkl(ref tmpCatData);
					updataActions_Skills(tmpCatData);
				}else if(tmpCatData.exist && catData[selectedIndex].sense_type==cmbBoxCatSenseType.SelectedIndex){
					tmpCatData.exist=false;
					updataCatData(catData[selectedIndex]);
				}
			}
		}
		/// <summary>
		/// With a nonzero sense type, group type 7 is refused. The combo is reset to the current
		/// group type while modifyEnabled is off, so the nested SelectedIndexChanged call does
		/// nothing.
		/// </summary>
		void cmbBoxActOrSklType_SelectedIndexChanged(object sender, EventArgs e)
		{
			int selectedIndex = cmbBoxCatList.SelectedIndex;
			if (modifyEnabled&&catData[selectedIndex].exist) {
				if (rdBttonSkills0.Checked) {
					//无法通过预览确认"第七种"技能循环情况下是否也存在改变特有防具技能，而采用6种以防万一。
					if (cmbBoxCatSenseType.SelectedIndex > 0 && cmbBoxActOrSklType.SelectedIndex == 7) {
						modifyEnabled=false;
						if (tmpCatData.exist) {
							cmbBoxActOrSklType.SelectedIndex = tmpCatData.actGroupType;
						} else {
							cmbBoxActOrSklType.SelectedIndex = catData[selectedIndex].actGroupType;
						}
						modifyEnabled=true;
						return;
					}
					//变动时立即处理并更新
					if(!tmpCatData.exist && catData[selectedIndex].actGroupType!=cmbBoxActOrSklType.SelectedIndex){
						tmpCatData = copyCatData(selectedIndex);
						tmpCatData.actGroupType=(byte)cmbBoxActOrSklType.SelectedIndex;
						newCatDataAct(ref tmpCatData);
						for (int i = 0; i < 13; i++) {
							txtBoxActOrSkl[i].Text=catActionsIndex[tmpCatData.actions[i]];
						}
					}else if(tmpCatData.exist && cmbBoxActOrSklType.SelectedIndex==catData[selectedIndex].actGroupType && cmbBoxCatSenseType.SelectedIndex==catData[selectedIndex].sense_type){
						tmpCatData.exist=false;
						for (int i = 0; i < 13; i++) {
							txtBoxActOrSkl[i].Text=catActionsIndex[catData[selectedIndex].actions[i]];
						}
					}else if(tmpCatData.exist){
						tmpCatData.actGroupType=(byte)cmbBoxActOrSklType.SelectedIndex;
						newCatDataAct(ref tmpCatData);
						for (int i = 0; i < 13; i++) {
							txtBoxActOrSkl[i].Text=catActionsIndex[tmpCatData.actions[i]];
						}
					}
				} else if (rdBttonSkills1.Checked) {
					// Skills mode follows the same pattern but redraws 11 boxes from
					// catSkillsIndex.
					if(!tmpCatData.exist && catData[selectedIndex].sklGroupType!=cmbBoxActOrSklType.SelectedIndex){
						tmpCatData = copyCatData(selectedIndex);
						tmpCatData.sklGroupType=(byte)cmbBoxActOrSklType.SelectedIndex;
						newCatDataSkl(ref tmpCatData);
						for (int i = 0; i < 11; i++) {
							txtBoxActOrSkl[i].Text=catSkillsIndex[tmpCatData.skills[i]];
						}
					}else if(tmpCatData.exist && catData[selectedIndex].sklGroupType==cmbBoxActOrSklType.SelectedIndex && catData[selectedIndex].sense_type==cmbBoxCatSenseType.SelectedIndex){
						tmpCatData.exist=false;
						for (int i = 0; i < 11; i++) {
							txtBoxActOrSkl[i].Text=catSkillsIndex[catData[selectedIndex].skills[i]];
						}
					}else if(tmpCatData.exist){
						tmpCatData.sklGroupType=(byte)cmbBoxActOrSklType.SelectedIndex;
						newCatDataSkl(ref tmpCatData);
						for (int i = 0; i < 11; i++) {
							txtBoxActOrSkl[i].Text=catSkillsIndex[tmpCatData.skills[i]];
						}
					}
				}
			}
		}
		//注意该函数会改变catStr引用变量！
		//根据采用方案改变类型时处理方案
		void newCatDataAct(ref catStruct catStr)
		{
			// Sets actMaxNum from actGroupType and rewrites the 13 action codes in place. An
			// unknown group type returns before any action is touched. Group 7 with a nonzero
			// sense type falls back to group 0 with 13 slots, matching the guard in
			// cmbBoxActOrSklType_SelectedIndexChanged.
			if (!catStr.exist) {return;}
			switch (catStr.actGroupType) {
				case 0: {
					catStr.actMaxNum = 13;
					break;
				}
				case 1: {
					catStr.actMaxNum = 11;
					break;
				}
				case 2: {
					catStr.actMaxNum = 10;
					break;
				}
				case 3: {
					catStr.actMaxNum = 9;
					break;
				}
				case 4: {
					catStr.actMaxNum = 11;
					break;
				}
				case 5: {
					catStr.actMaxNum = 10;
					break;
				}
				case 6: {
					catStr.actMaxNum = 9;
					break;
				}
				case 7: {
					if (catStr.sense_type == 0) {
						catStr.actMaxNum = 8;
					} else {
						catStr.actGroupType = 0;
						catStr.actMaxNum = 13;
					}
					break;
				}
				default: {
					return;
				}
			}
			//行动槽
			for (int i = 4; i < catStr.actMaxNum; i++) {
				catStr.actions[i] = 0;
			}
			for (int i = catStr.actMaxNum; i < 13; i++) {
				catStr.actions[i] = 0x2e;
			}
			// Slots 0 to 3 get fixed codes for sense types 0 to 6. Any other sense type keeps its
			// current four codes.
			switch (catStr.sense_type) {
				case 0: {
					catStr.actions[0] = 0x1f;
					catStr.actions[1] = 0x09;
					catStr.actions[2] = 0x01;
					catStr.actions[3] = 0x00;
					break;
				}
				case 1: {
					catStr.actions[0] = 0x1d;
					catStr.actions[1] = 0x00;
					catStr.actions[2] = 0x09;
					catStr.actions[3] = 0x01;
					break;
				}
				case 2: {
					catStr.actions[0] = 0x1e;
					catStr.actions[1] = 0x00;
					catStr.actions[2] = 0x09;
					catStr.actions[3] = 0x01;
					break;
				}
				case 3: {
					catStr.actions[0] = 0x14;
					catStr.actions[1] = 0x00;
					catStr.actions[2] = 0x09;
					catStr.actions[3] = 0x01;
					break;
				}
				case 4: {
					catStr.actions[0] = 0x03;
					catStr.actions[1] = 0x00;
					catStr.actions[2] = 0x09;
					catStr.actions[3] = 0x01;
					break;
				}
				case 5: {
					catStr.actions[0] = 0x0c;
					catStr.actions[1] = 0x00;
					catStr.actions[2] = 0x09;
					catStr.actions[3] = 0x01;
					break;
				}
				case 6: {
					catStr.actions[0] = 0x25;
					catStr.actions[1] = 0x00;
					catStr.actions[2] = 0x09;
					catStr.actions[3] = 0x01;
					break;
				}
			}
		}
	}//class
}//namespace
