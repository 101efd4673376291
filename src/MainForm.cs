/*
 * Edits one hunter's data held in the byte buffer currentHunterBytes. showCurrentHunter decodes
 * the name, counters, packed item slots, 36-byte weapon and charm records and 319-byte cat records
 * into arrays and controls. The event handlers then write each user change straight back into the
 * same buffer at fixed offsets and set unsavedState. modifyEnabled is the shared guard: refresh
 * routines clear it while they assign control values, so the ValueChanged events this raises write
 * nothing back, and most writing handlers also do nothing while currentHunterIndex is negative.
 * Items and weapons are shown ten per row, chosen by page, line and a scroll bar that are kept in
 * step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MHX存档简易修改
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Every writing handler checks this flag first; the refresh routines turn it off before
        /// they fill controls and back on afterwards.
        /// </summary>
        private bool modifyEnabled = false;     //为false时，控件的事件函数不写入数据
        private bool unsavedState = false;      //有未保存的修改
        private string hunterName;
        /// <summary>
        /// Holds one hunter's data, and every offset used in this class indexes into it: name at 0,
        /// items from 656, weapons from 18023, cats from 103462 and task counts at 653528. All
        /// edits land here.
        /// </summary>
        private byte[] currentHunterBytes = new byte[963884];   //当前猎人的数据
        /// <summary>
        /// Holds 1400 decoded item slots, each an 11-bit Id and a 7-bit Number packed in the
        /// buffer; edits update both this array and the packed bits.
        /// </summary>
        private itemStruct[] hunterItems = new itemStruct[1400];
        /// <summary>
        /// Holds one entry per 36-byte weapon or charm record, 1400 records from offset 18023;
        /// codeStr is the hex text shown in the list.
        /// </summary>
        private crystalStruct[] crystal = new crystalStruct[1400];
        /// <summary>
        /// Holds 60 cat records; exist is false when a record's first two bytes are both zero.
        /// </summary>
        private catStruct[] catData = new catStruct[60];
        private catStruct tmpCatData;           //改变能力倾向或组合类型后待确认的猫数据
        private FileStream systemFS;            //打开的system文件
        private bool[] containHunterData = new bool[3];
        /// <summary>
        /// Stays -1 until a hunter is loaded; the writing and paging handlers do nothing while it
        /// is negative.
        /// </summary>
        private int currentHunterIndex = -1;
        private int timeStep = 0;
        /// <summary>
        /// Records which of the ten item name boxes (0-9) the mouse last entered;
        /// cBoxItemName_SelectItem writes to that slot on the current page and line.
        /// </summary>
        private int currentItemPoiIndex = -1;
        private int currentArmsPoiIndex = -1;
        private int currentCatAct_Skl_Point = 0;
        private TextBox[] txtBoxActOrSkl = new TextBox[13];
        /// <summary>
        /// Item names indexed by ID, where the ID is the line number in items.txt; itemNameIndex
        /// below maps a picked name back to that ID.
        /// </summary>
        private string[] itemIDIndex;
        private Dictionary<string, int> itemNameIndex = new Dictionary<string, int>();
        private string[] catActionsIndex;
        private Dictionary<string, int> catActionsNameIndex = new Dictionary<string, int>();
        private string[] catSkillsIndex;
        private Dictionary<string, int> catSkillsNameIndex = new Dictionary<string, int>();

        /// <summary>
        /// Builds the 13 cat slot boxes, loads the name tables from the Data folder and fills the
        /// item and charm-skill pickers before the controls are refreshed.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            //猫的13个行动/技能槽，与cmbBoxActOrSklList同在panel1的一列中；
            //设计器的控件已按字体缩放，各槽按cmbBoxActOrSklList（设计位置130, 308）同样缩放
            SizeF slotScale = new SizeF(cmbBoxActOrSklList.Left / 130F, cmbBoxActOrSklList.Top / 308F);
            // Slot i sits at design y = 308 - (12 - i) * 25, so slot 12 lines up with
            // cmbBoxActOrSklList at 308 and slot 0 is 300 pixels higher at 8. Each slot is then
            // scaled by the list's own factor so the column stays aligned. Example: at a factor of
            // 1.25 the list is at (162.5, 385) and slot 0 goes to (162.5, 10).
            for (int i = 0; i < 13; i++)
            {
                txtBoxActOrSkl[i] = new TextBox();
                txtBoxActOrSkl[i].Name = "txtBoxActOrSkl" + i.ToString();
                txtBoxActOrSkl[i].ReadOnly = true;
                txtBoxActOrSkl[i].Location = new Point(130, 308 - (12 - i) * 25);
                txtBoxActOrSkl[i].Width = 133;
                txtBoxActOrSkl[i].Scale(slotScale);
                txtBoxActOrSkl[i].MouseEnter += new EventHandler(txtBoxActOrSkl_MouseEnter);
                panel1.Controls.Add(txtBoxActOrSkl[i]);
            }
            //读取名称表
            itemIDIndex = readNameTable("items.txt", itemNameIndex);
            catActionsIndex = readNameTable("catActions.txt", catActionsNameIndex);
            catSkillsIndex = readNameTable("catSkills.txt", catSkillsNameIndex);
            // Charm skill names only feed the two pickers, so the name-to-ID map goes into a
            // dictionary that is dropped.
            string[] crystalSkills = readNameTable("crystalSkills.txt", new Dictionary<string, int>());
            cBoxItemName.Items.AddRange(itemIDIndex);
            cmbBoxCrystalSkill0.Items.AddRange(crystalSkills);
            cmbBoxCrystalSkill1.Items.AddRange(crystalSkills);
            updataAllCtrl();
        }

        //名称表：每行一个名称，行号（从0开始）即编号；名称→编号表跳过空行，重名时保留第一个编号。
        private static string[] readNameTable(string fileName, Dictionary<string, int> nameIndex)
        {
            // File.ReadAllLines throws if a table file is absent, and since this runs from the
            // constructor the form then does not open.
            string[] names = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", fileName), Encoding.UTF8);
            for (int i = 0; i < names.Length; i++)
            {
                // Empty lines still take an ID in the returned array, which keeps later names at
                // their line numbers. Example: lines A, empty, B, A give A→0 and B→2, and the
                // second A at 3 is not indexed.
                if (names[i] != "" && !nameIndex.ContainsKey(names[i]))
                {
                    nameIndex.Add(names[i], i);
                }
            }
            return names;
        }

        private void showCurrentHunter()
        {
            if (modifyEnabled)
            {
                modifyEnabled = false;  //为了增强程序效率，将响应一些控件的事件函数暂时禁用。
            }
            //猎人名0-31共32个字节
            hunterName = Encoding.UTF8.GetString(currentHunterBytes, 0, 32);
            // The fixed 32-byte field is zero-padded, so the decoded text carries trailing NUL
            // characters that are stripped here.
            hunterName = hunterName.Replace("\0", "");
            textBoxHunterName.Text = hunterName;
            // BitConverter reads in the host byte order. Money is read from 5242 only, although
            // numUpDnMoney_ValueChanged writes it to both 36 and 5242.
            numUpDnUnionPoint.Value = BitConverter.ToUInt32(currentHunterBytes, 5238);
            numUpDnMoney.Value = BitConverter.ToUInt32(currentHunterBytes, 5242);
            numUpDnFarmPoint.Value = BitConverter.ToUInt32(currentHunterBytes, 5250);
            // The five 16-bit task counts occupy 653528-653537, two bytes each, and the label
            // shows their sum.
            numUpDnTaskNum0.Value = BitConverter.ToUInt16(currentHunterBytes, 653528);
            numUpDnTaskNum1.Value = BitConverter.ToUInt16(currentHunterBytes, 653530);
            numUpDnTaskNum2.Value = BitConverter.ToUInt16(currentHunterBytes, 653532);
            numUpDnTaskNum3.Value = BitConverter.ToUInt16(currentHunterBytes, 653534);
            numUpDnTaskNum4.Value = BitConverter.ToUInt16(currentHunterBytes, 653536);
            label1TaskNumCount.Text = (numUpDnTaskNum0.Value + numUpDnTaskNum1.Value +
                                      numUpDnTaskNum2.Value + numUpDnTaskNum3.Value + numUpDnTaskNum4.Value).ToString();

            if (currentHunterBytes[608] == 1)  //猎人性别，0男，1女
            {
                rdBttnGenderFM.Checked = true;
            }
            else
            {
                rdBttnGenderM.Checked = true;
            }
            #region 获取猎人物品数据（（0，0）-（1399，1806））
            // Items form a bit stream from offset 656: each slot is 18 bits, least significant
            // first, an 11-bit Id followed by a 7-bit Number, giving 1400 slots in 3150 bytes.
            // temp is a bit buffer and level counts its unread bits; each pass tops it up with
            // whole bytes until it holds at least 18, takes the low 18 and drops them.
            int poi = 0, level = 0;
            poi = 656;
            UInt32 temp = 0;
            for (int cnt = 0; cnt < 1400; cnt++)
            {
                // level runs 0→24→6, 6→30→12, 12→28→10, 10→26→8 and 8→24→6, then repeats from 6.
                // Four slots take nine bytes, the buffer never holds more than 30 bits, and the
                // shifts stay inside 32.
                if (level < 8)
                {
                    temp = (UInt32)(currentHunterBytes[poi + 2] << (level + 16)) |
                           (UInt32)((byte)currentHunterBytes[poi + 1] << (level + 8)) | (UInt32)((byte)currentHunterBytes[poi] << level) | temp;
                    poi += 3;
                    level += 24;
                }
                else if (level < 16)
                {
                    temp = (UInt32)(currentHunterBytes[poi + 1] << (level + 8)) | (UInt32)((byte)currentHunterBytes[poi] << level) | temp;
                    poi += 2;
                    level += 16;
                }
                else if (level < 24)
                {
                    temp = (UInt32)((byte)currentHunterBytes[poi] << level) | temp;
                    poi++;
                    level += 8;
                }
                // Example: with the first bytes 05 18 00, temp is 0x1805, so Id = 0x1805 & 2047 =
                // 5. After the 11-bit shift, Number = 0x1805 >> 11 = 3.
                hunterItems[cnt].Id = (int)temp & 2047;
                temp = temp >> 11;
                hunterItems[cnt].Number = (int)temp & 127;
                temp = temp >> 7;
                level -= 18;
            }
            // With modifyEnabled off, these assignments do not make the page and line handlers
            // refresh, so the list is drawn once by the call below.
            numUpDnItemsPage.Value = 1;
            numUpDnItemsLine.Value = 1;
            // updataItemsList and updataCrystalList each set modifyEnabled to true when they
            // return, so from here on the flag is already back on during the rest of this method.
            updataItemsList();
            #endregion

            #region 获取猎人武器和护石数据((18023,0,0)-(18022+1,1,35))
            // Weapons and charms are 1400 fixed records of 36 bytes from offset 18023 through
            // 68422. Byte 0 is the record type: 6 is read as a charm and 0 as an empty record.
            poi = 18023;
            for (int cnt = 0; cnt < 1400; cnt++)
            {
                crystal[cnt].ArmsType = currentHunterBytes[poi];
                // The charm layout is +1 charm type, +12 and +13 skill IDs, +14 and +15 skill
                // values, and +16 slots. These fields are assigned only for type 6; other records
                // keep whatever they held before.
                if (currentHunterBytes[poi] == 6)
                {
                    crystal[cnt].crystalType = currentHunterBytes[poi + 1];
                    crystal[cnt].Skill_1 = currentHunterBytes[poi + 12];
                    crystal[cnt].Skill_2 = currentHunterBytes[poi + 13];
                    // A value byte above 20 is taken as negative by filling the high byte with
                    // ones. Example: 0xFB becomes 0xFFFB, which as a short is -5, while 0x0A stays
                    // 10.
                    if (currentHunterBytes[poi + 14] <= 20)
                    {
                        crystal[cnt].Skl_1_value = currentHunterBytes[poi + 14];
                    }
                    else
                    {
                        crystal[cnt].Skl_1_value = (short)(0xff00 | currentHunterBytes[poi + 14]);
                    }
                    if (currentHunterBytes[poi + 15] <= 20)
                    {
                        crystal[cnt].Skl_2_value = currentHunterBytes[poi + 15];
                    }
                    else
                    {
                        crystal[cnt].Skl_2_value = (short)(0xff00 | currentHunterBytes[poi + 15]);
                    }
                    crystal[cnt].slot = currentHunterBytes[poi + 16];
                    crystal[cnt].codeStr = "";
                    // Only the first 20 bytes of a charm go into its hex text, with a line break
                    // after the 16th byte, so the text shows 16 bytes and then 4.
                    for (int ccnt = 0; ccnt < 20; ccnt++)
                    {
                        crystal[cnt].codeStr += currentHunterBytes[poi + ccnt].ToString("X2");
                        if (ccnt > 0 && ((ccnt + 1) % 16) == 0)
                        {
                            crystal[cnt].codeStr += "\r\n";
                        }
                        else
                        {
                            crystal[cnt].codeStr += " ";
                        }
                    }
                }
                else if (currentHunterBytes[poi] == 0)
                {
                    // An empty record shows a fixed line of 16 zero bytes rather than its stored
                    // contents.
                    crystal[cnt].codeStr = "00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00";
                }
                else
                {
                    // Other types show all 36 bytes as hex, broken after bytes 16 and 32 into rows
                    // of 16, 16 and 4.
                    crystal[cnt].codeStr = "";
                    for (int ccnt = 0; ccnt < 36; ccnt++)
                    {
                        crystal[cnt].codeStr += currentHunterBytes[poi + ccnt].ToString("X2");
                        if (ccnt > 0 && ((ccnt + 1) % 16) == 0)
                        {
                            crystal[cnt].codeStr += "\r\n";
                        }
                        else
                        {
                            crystal[cnt].codeStr += " ";
                        }
                    }
                }
                // Every record advances by 36 bytes whatever its type.
                poi += 36;
            }
            numUpDnArmsPage.Value = 1;
            numUpDnArmsLine.Value = 1;
            updataCrystalList();
            #endregion

            #region 获取猫仙境数据
            // Cat records start at 103462, 60 of them 319 bytes apart. Each slot, empty or not,
            // gets a list entry, so the list index equals the cat index.
            poi = 103462;
            if (cmbBoxCatList.Items.Count > 0)
            {
                cmbBoxCatList.Items.Clear();
            }
            cmbBoxCatList.BeginUpdate();
            for (int cnt = 0; cnt < 60; cnt++)
            {
                // New arrays on every load mean a cat never shows action or skill bytes from an
                // earlier hunter. For an empty slot only exist is set besides these arrays.
                catData[cnt].actions = new byte[13];
                catData[cnt].skills = new byte[11];
                // A slot counts as occupied when either of its first two name bytes is nonzero.
                if (currentHunterBytes[poi] > 0 || currentHunterBytes[poi + 1] > 0)
                {
                    catData[cnt].exist = true;
                    catData[cnt].name = Encoding.UTF8.GetString(currentHunterBytes, poi, 32);
                    catData[cnt].name = catData[cnt].name.Replace("\0", "");
                    catData[cnt].introduction = Encoding.UTF8.GetString(currentHunterBytes, poi + 96, 60);
                    catData[cnt].introduction = catData[cnt].introduction.Replace("\0", "");
                    catData[cnt].named_Person = Encoding.UTF8.GetString(currentHunterBytes, poi + 156, 32);
                    catData[cnt].named_Person = catData[cnt].named_Person.Replace("\0", "");
                    // The four bytes at +32 to +35 are assembled little-endian by hand. Example:
                    // 10 27 00 00 gives 0x2710 = 10000.
                    catData[cnt].experience = (((((((UInt32)currentHunterBytes[poi + 35] << 8) + currentHunterBytes[poi + 34]) << 8)
                                              + currentHunterBytes[poi + 33]) << 8) + currentHunterBytes[poi + 32]);
                    catData[cnt].grade = currentHunterBytes[poi + 36];
                    catData[cnt].sense_type = currentHunterBytes[poi + 37];
                    catData[cnt].loveValue = currentHunterBytes[poi + 38];
                    catData[cnt].target_type = currentHunterBytes[poi + 39];

                    catData[cnt].actGroupType = currentHunterBytes[poi + 84];
                    catData[cnt].actMaxNum = currentHunterBytes[poi + 85];
                    catData[cnt].sklGroupType = currentHunterBytes[poi + 86];
                    catData[cnt].sklMaxNum = currentHunterBytes[poi + 87];

                    // Actions are 13 bytes at +56 to +68 and skills are 11 bytes at +72 to +82.
                    for (int i = 0; i < 13; i++)
                    {
                        catData[cnt].actions[i] = currentHunterBytes[poi + 56 + i];
                    }
                    for (int i = 0; i < 11; i++)
                    {
                        catData[cnt].skills[i] = currentHunterBytes[poi + 72 + i];
                    }
                    // Entries read like 01:name, numbered from 1 with two digits, and empty slots
                    // show dashes.
                    cmbBoxCatList.Items.Add(((cnt + 1).ToString("d2") + ":" + catData[cnt].name));
                }
                else
                {
                    catData[cnt].exist = false;
                    cmbBoxCatList.Items.Add(((cnt + 1).ToString("d2") + ":" + "------"));
                }
                // With a 319-byte stride, the last cat ends at 103462 + 60 * 319 - 1 = 122601.
                poi += 319;

            }
            cmbBoxCatList.EndUpdate();
            cmbBoxCatList.SelectedIndex = 0;
            updataCatData(catData[0]);
            #endregion

            // Writing from control events is turned on only after every field has been filled.
            modifyEnabled = true;
        }
        #region 改变一些基本设置时触发的事件函数
        /// <summary>
        /// Money is stored twice, at 36 and at 5242, and both copies get the same four bytes.
        /// </summary>
        private void numUpDnMoney_ValueChanged(object sender, EventArgs e)
        {
            if (modifyEnabled && currentHunterIndex >= 0)
            {
                UInt32 money = (UInt32)numUpDnMoney.Value;
                byte[] moneyBytes = BitConverter.GetBytes(money);
                Array.Copy(moneyBytes, 0, currentHunterBytes, 36, 4); //猎人资金
                Array.Copy(moneyBytes, 0, currentHunterBytes, 5242, 4);//商店资金
                // unsavedState stays true once set; the test only skips a repeated assignment.
                if (!unsavedState)
                {
                    unsavedState = true;
                }
            }
        }

        private void numUpDnFarmPoint_ValueChanged(object sender, EventArgs e)
        {
            if (modifyEnabled && currentHunterIndex >= 0)
            {
                UInt32 farmPoint = (UInt32)numUpDnFarmPoint.Value;
                byte[] farmPointBytes = BitConverter.GetBytes(farmPoint);
                Array.Copy(farmPointBytes, 0, currentHunterBytes, 5250, 4);//5250-5253咩点
                if (!unsavedState)
                {
                    unsavedState = true;
                }
            }
        }

        private void numUpDnUnionPoint_ValueChanged(object sender, EventArgs e)
        {
            if (modifyEnabled && currentHunterIndex >= 0)
            {

                UInt32 unionPoint = (UInt32)numUpDnUnionPoint.Value;
                byte[] unionPointBytes = BitConverter.GetBytes(unionPoint);
                Array.Copy(unionPointBytes, 0, currentHunterBytes, 5238, 4);//5238-5241团点
                if (!unsavedState)
                {
                    unsavedState = true;
                }
            }
        }

        /// <summary>
        /// Runs when the name box loses focus and writes only if the text differs from the last
        /// accepted name.
        /// </summary>
        private void textBoxHunterName_Leave(object sender, EventArgs e)
        {
            if (modifyEnabled && currentHunterIndex >= 0)
            {
                if (textBoxHunterName.Text != hunterName)
                {
                    byte[] hunterNameBytes = Encoding.UTF8.GetBytes(textBoxHunterName.Text);
                    // The limit counts UTF-8 bytes, not characters. Ten three-byte characters (30
                    // bytes) pass; eleven (33 bytes) are refused with a message saying 1 byte
                    // over.
                    if (hunterNameBytes.Length > 32)
                    {
                        MessageBox.Show("名字过长（超出了" + (hunterNameBytes.Length - 32).ToString() + "字节），不符合游戏要求，\r\n无法写入！请重新修改。");
                        // Focus returns to the box with the text selected so it can be shortened;
                        // nothing is written.
                        textBoxHunterName.Focus();
                        textBoxHunterName.SelectAll();
                        return;
                    }
                    else if (hunterNameBytes.Length <= 0)
                    {
                        // An empty name is refused and the box reverts to the stored name.
                        MessageBox.Show("猎人名不能为空。");
                        textBoxHunterName.Text = hunterName;
                        return;
                    }
                    else
                    {
                        //首先将原来的猎人名抹去。
                        //猎人的猎人名信息存储在了0-31和103405-103436两处。
                        for (int i = 0; i < 32; i++)
                        {
                            currentHunterBytes[i + 0] = 0;
                            currentHunterBytes[i + 103405] = 0;
                        }
                        //将新猎人名写入数据字节数组。
                        Array.Copy(hunterNameBytes, currentHunterBytes, hunterNameBytes.Length);
                        Array.Copy(hunterNameBytes, 0, currentHunterBytes, 103405, hunterNameBytes.Length);
                        hunterName = textBoxHunterName.Text;
                        if (!unsavedState)
                        {
                            unsavedState = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shared by the five task count boxes: the control's name picks which two-byte field is
        /// written. For example, numUpDnTaskNum3 writes 653534-653535.
        /// </summary>
        private void numUpDnTaskNum_ValueChanged(object sender, EventArgs e)
        {
            if (modifyEnabled && currentHunterIndex >= 0)
            {
                int onlinePoi = 0;
                NumericUpDown numUpDnPoi = (NumericUpDown)sender;
                switch (numUpDnPoi.Name)
                {
                    case "numUpDnTaskNum0": onlinePoi = 0; break;
                    case "numUpDnTaskNum1": onlinePoi = 1; break;
                    case "numUpDnTaskNum2": onlinePoi = 2; break;
                    case "numUpDnTaskNum3": onlinePoi = 3; break;
                    case "numUpDnTaskNum4": onlinePoi = 4; break;
                    default: return;
                }
                UInt16 tnum = (UInt16)(numUpDnPoi.Value);
                byte[] tnumBytes = BitConverter.GetBytes(tnum);
                Array.Copy(tnumBytes, 0, currentHunterBytes, 653528 + onlinePoi * 2, 2);
                if (!unsavedState)
                {
                    unsavedState = true;
                }

                // The total label is recomputed from all five controls, not from the buffer.
                label1TaskNumCount.Text = (numUpDnTaskNum0.Value + numUpDnTaskNum1.Value +
                                        numUpDnTaskNum2.Value + numUpDnTaskNum3.Value + numUpDnTaskNum4.Value).ToString();
            }
        }

        /// <summary>
        /// Gender is stored at both 608 and 103358, and the checked radio button's value goes to
        /// both.
        /// </summary>
        private void rdBttnGender_Click(object sender, EventArgs e)
        {
            if (modifyEnabled && currentHunterIndex >= 0)
            {
                if (rdBttnGenderM.Checked)
                {
                    currentHunterBytes[608] = 0x00;
                    currentHunterBytes[103358] = 0x00;
                }
                if (rdBttnGenderFM.Checked)
                {
                    currentHunterBytes[608] = 0x01;
                    currentHunterBytes[103358] = 0x01;
                }
                if (!unsavedState)
                {
                    unsavedState = true;
                }
            }
        }
        #endregion 结束对猎人一些基本设置的可视操作

        #region 获取、修改猎人、武器、猫保存的物品数据
        /// <summary>
        /// Moves the shared picker cBoxItemName over the hovered name box and remembers that box's
        /// slot, so a later pick knows where to write. It works only once a hunter is loaded.
        /// </summary>
        private void textBoxItemName_MouseEnter(object sender, EventArgs e)
        {
            if (currentHunterIndex < 0)
            {
                return;
            }
            TextBox txtBox = (TextBox)sender;
            switch (txtBox.Name)
            {
                case "textBoxItemName0": currentItemPoiIndex = 0; break;
                case "textBoxItemName1": currentItemPoiIndex = 1; break;
                case "textBoxItemName2": currentItemPoiIndex = 2; break;
                case "textBoxItemName3": currentItemPoiIndex = 3; break;
                case "textBoxItemName4": currentItemPoiIndex = 4; break;
                case "textBoxItemName5": currentItemPoiIndex = 5; break;
                case "textBoxItemName6": currentItemPoiIndex = 6; break;
                case "textBoxItemName7": currentItemPoiIndex = 7; break;
                case "textBoxItemName8": currentItemPoiIndex = 8; break;
                case "textBoxItemName9": currentItemPoiIndex = 9; break;
                default: MessageBox.Show(currentItemPoiIndex.ToString()); return;
            }
            cBoxItemName.Location = new Point(txtBox.Location.X, txtBox.Location.Y);
            cBoxItemName.Text = txtBox.Text;
            cBoxItemName.Visible = true;
            // Focusing the picker means cBoxItemName_Leave hides it as soon as focus moves
            // elsewhere.
            cBoxItemName.Focus();
        }

        /// <summary>
        /// Writes the picked item's ID into the remembered slot, both in hunterItems and in the
        /// packed bits. An unknown name or an unchanged ID only hides the picker.
        /// </summary>
        private void cBoxItemName_SelectItem(object sender, EventArgs e)
        {
            if (!modifyEnabled || currentItemPoiIndex < 0)
            {
                return;
            }
            int poi = (int)((numUpDnItemsPage.Value - 1) * 100 + (numUpDnItemsLine.Value - 1) * 10) + currentItemPoiIndex;

            if (itemNameIndex.ContainsKey(cBoxItemName.Text) && hunterItems[poi].Id != itemNameIndex[cBoxItemName.Text])
            {
                hunterItems[poi].Id = itemNameIndex[cBoxItemName.Text];
                //升级代码投入现阶段猎人存档数据字节数组中
                int pByte = poi * 18 / 8;
                // The slot's Id starts at bit poi * 18 after offset 656; since poi * 18 is even,
                // pBit is 0, 2, 4 or 6.
                int pBit = poi * 18 % 8;
                //以为要进行按位与运算，所以需要与8进行一个补充，
                //然后让前~个数据进行向前移动一部分，剩余空间再进行左移补充
                int print1 = 8 - pBit;
                // print1 is how many Id bits fit in the first byte and print2 how many remain (3,
                // 5, 7 or 9). The first byte keeps its low pBit bits, which belong to the previous
                // slot's Number, and takes the Id's low print1 bits above them.
                int print2 = 11 - print1;
                currentHunterBytes[pByte + 656] = (byte)((hunterItems[poi].Id << pBit & 255) | (((currentHunterBytes[pByte + 656]) << print1 & 255) >> print1));
                if (print2 < 8)
                {
                    // With 3, 5 or 7 bits left over, the second byte takes them in its low bits
                    // and keeps its high bits, which begin this slot's Number.
                    currentHunterBytes[pByte + 657] = (byte)((hunterItems[poi].Id >> print1 & 255) | ((currentHunterBytes[pByte + 657]) >> print2 << print2));
                }
                else
                {
                    // Only pBit 6 reaches here, with print2 = 9. The second byte is replaced by Id
                    // bits 2-9, and bit 0 of the third byte gets Id bit 10 while its other bits
                    // are kept. Example: item 3 starts at bit 54, which is bit 6 of byte 662, so
                    // its Id spans 662, 663 and bit 0 of 664.
                    currentHunterBytes[pByte + 657] = (byte)(hunterItems[poi].Id >> print1 & 255);
                    if (print2 > 8)
                    {
                        print1 = print1 + 8;
                        print2 = print2 - 8;
                        currentHunterBytes[pByte + 658] = (byte)((hunterItems[poi].Id >> print1 & 255) | ((currentHunterBytes[pByte + 658]) >> print2 << print2));
                    }
                }
                //更新界面
                switch (currentItemPoiIndex)
                {
                    case 0: textBoxItemName0.Text = cBoxItemName.Text; break;
                    case 1: textBoxItemName1.Text = cBoxItemName.Text; break;
                    case 2: textBoxItemName2.Text = cBoxItemName.Text; break;
                    case 3: textBoxItemName3.Text = cBoxItemName.Text; break;
                    case 4: textBoxItemName4.Text = cBoxItemName.Text; break;
                    case 5: textBoxItemName5.Text = cBoxItemName.Text; break;
                    case 6: textBoxItemName6.Text = cBoxItemName.Text; break;
                    case 7: textBoxItemName7.Text = cBoxItemName.Text; break;
                    case 8: textBoxItemName8.Text = cBoxItemName.Text; break;
                    case 9: textBoxItemName9.Text = cBoxItemName.Text; break;
                    default: return;
                }
                // The picker hides here after a write, in the else branch below when nothing
                // changes, or through cBoxItemName_Leave.
                cBoxItemName.Visible = false;
                if (!unsavedState)
                {
                    unsavedState = true;

                }
            }
            else
            {
                cBoxItemName.Visible = false;
            }
        }

        private void cBoxItemName_Leave(object sender, EventArgs e)
        {
            cBoxItemName.Visible = false;
        }

        /// <summary>
        /// Shared by the ten count boxes; it writes the slot's 7-bit Number, which starts 11 bits
        /// after the slot's Id.
        /// </summary>
        private void numUpDnItemNum_ValueChanged(object sender, EventArgs e)
        {
            if (!modifyEnabled || currentHunterIndex < 0)
            {
                return;
            }
            int onlinePoi = 0;
            NumericUpDown numUpDnPoi = (NumericUpDown)sender;
            switch (numUpDnPoi.Name)
            {
                case "numUpDnItemNum0": onlinePoi = 0; break;
                case "numUpDnItemNum1": onlinePoi = 1; break;
                case "numUpDnItemNum2": onlinePoi = 2; break;
                case "numUpDnItemNum3": onlinePoi = 3; break;
                case "numUpDnItemNum4": onlinePoi = 4; break;
                case "numUpDnItemNum5": onlinePoi = 5; break;
                case "numUpDnItemNum6": onlinePoi = 6; break;
                case "numUpDnItemNum7": onlinePoi = 7; break;
                case "numUpDnItemNum8": onlinePoi = 8; break;
                case "numUpDnItemNum9": onlinePoi = 9; break;
                default: return;
            }
            //(page-1)*100+(line-1)*10=第page页第line行的物品下标。
            onlinePoi = onlinePoi + (int)((numUpDnItemsPage.Value - 1) * 100 + (numUpDnItemsLine.Value - 1) * 10);
            //修改极值。
            if (hunterItems[onlinePoi].Id > 0)
            {
                if (numUpDnPoi.Value == 0)
                {
                    numUpDnPoi.Value = 1;
                }
            }
            if (hunterItems[onlinePoi].Number != numUpDnPoi.Value)
            {
                hunterItems[onlinePoi].Number = (int)numUpDnPoi.Value;
                //升级代码投入现阶段猎人存档数据字节数组中
                //修改猎人存档中数据
                int pByte = (onlinePoi * 18 + 11) / 8;
                int pBit = (onlinePoi * 18 + 11) % 8;
                int print1 = 8 - pBit;
                int print2 = 7 - print1;
                currentHunterBytes[pByte + 656] = (byte)((hunterItems[onlinePoi].Number << pBit & 255) | (((currentHunterBytes[pByte + 656]) << print1 & 255) >> print1));
                // When pBit is 1, all 7 bits fit in the first byte and the second byte is left
                // alone.
                if (print1 < 7)
                {
                    currentHunterBytes[pByte + 657] = (byte)((hunterItems[onlinePoi].Number >> print1 & 255) | ((currentHunterBytes[pByte + 657]) >> print2 << print2));
                }
                if (!unsavedState)
                {
                    unsavedState = true;
                }
            }
        }

        private void numUpDnItemsPage_ValueChanged(object sender, EventArgs e)
        {
            // The list refreshes only on user changes; changes made during a refresh or a scroll
            // come with modifyEnabled off.
            if (modifyEnabled && currentHunterIndex >= 0)
            {
                updataItemsList();
            }
        }

        private void numUpDnItemsLine_ValueChanged(object sender, EventArgs e)
        {
            if (modifyEnabled && currentHunterIndex >= 0)
            {
                updataItemsList();
            }
        }

        /// <summary>
        /// The picker is hidden because the row under it will show different items.
        /// </summary>
        private void vScrBarItem_Scroll(object sender, ScrollEventArgs e)
        {
            if (cBoxItemName.Visible)
            {
                cBoxItemName.Visible = false;
            }
            if (modifyEnabled && currentHunterIndex >= 0)
            {
                int poi = vScrBarItem.Value;
                modifyEnabled = false;
                numUpDnItemsPage.Value = poi / 10 + 1;
                numUpDnItemsLine.Value = poi % 10 + 1;
                updataItemsList();
            }
        }

        /// <summary>
        /// Shows the ten items starting at the current page and line in the name and count boxes,
        /// then moves the scroll bar to the matching row.
        /// </summary>
        private void updataItemsList()
        {
            try
            {
                if (modifyEnabled)
                {
                    modifyEnabled = false;
                }
                //先将各个textBox修改了。
                //同时防止数组越界。
                int poi = (int)((numUpDnItemsPage.Value - 1) * 100 + (numUpDnItemsLine.Value - 1) * 10);
                // Ids index into the items.txt names. An Id at or past that table's length, or a
                // first index above 1390, throws and is reported by the catch below.
                textBoxItemName0.Text = itemIDIndex[hunterItems[poi].Id];
                textBoxItemName1.Text = itemIDIndex[hunterItems[poi + 1].Id];
                textBoxItemName2.Text = itemIDIndex[hunterItems[poi + 2].Id];
                textBoxItemName3.Text = itemIDIndex[hunterItems[poi + 3].Id];
                textBoxItemName4.Text = itemIDIndex[hunterItems[poi + 4].Id];
                textBoxItemName5.Text = itemIDIndex[hunterItems[poi + 5].Id];
                textBoxItemName6.Text = itemIDIndex[hunterItems[poi + 6].Id];
                textBoxItemName7.Text = itemIDIndex[hunterItems[poi + 7].Id];
                textBoxItemName8.Text = itemIDIndex[hunterItems[poi + 8].Id];
                textBoxItemName9.Text = itemIDIndex[hunterItems[poi + 9].Id];
                //再将numericUp控件的数据(Number)修改。
                numUpDnItemNum0.Value = hunterItems[poi].Number;
                // Filling the counts while the flag is off keeps numUpDnItemNum_ValueChanged from
                // writing them back.
                numUpDnItemNum1.Value = hunterItems[poi + 1].Number;
                numUpDnItemNum2.Value = hunterItems[poi + 2].Number;
                numUpDnItemNum3.Value = hunterItems[poi + 3].Number;
                numUpDnItemNum4.Value = hunterItems[poi + 4].Number;
                numUpDnItemNum5.Value = hunterItems[poi + 5].Number;
                numUpDnItemNum6.Value = hunterItems[poi + 6].Number;
                numUpDnItemNum7.Value = hunterItems[poi + 7].Number;
                numUpDnItemNum8.Value = hunterItems[poi + 8].Number;
                numUpDnItemNum9.Value = hunterItems[poi + 9].Number;
                //再更新滚动条
                poi = (int)(numUpDnItemsPage.Value - 1) * 10 + (int)numUpDnItemsLine.Value - 1;
                if (vScrBarItem.Value != poi)
                {
                    vScrBarItem.Value = poi;
                }
                // The method ends with the flag on whatever it was on entry, including after an
                // error.
                modifyEnabled = true;
            }
            catch (Exception ex) { modifyEnabled = true; MessageBox.Show("物品箱刷新失败：" + ex.Message); }
        }

        /// <summary>
        /// Sets every slot holding an item to 99, then rewrites the whole 3150-byte item area from
        /// the array instead of patching slots one by one.
        /// </summary>
        private void bttnAllItem99_Click(object sender, EventArgs e)
        {
            if (modifyEnabled && currentHunterIndex >= 0)
            {
                //先修改物品到99.并更新虚拟数组。
                for (int data = 0; data < hunterItems.Length; data++)
                {
                    // Empty slots (Id 0) keep their stored Number.
                    if (hunterItems[data].Id > 0)
                    {
                        if (hunterItems[data].Number != 99)
                        {
                            hunterItems[data].Number = 99;
                        }
                    }
                }
                //更新数据字节数组开始（656,0）-（656+3149,7）处
                for (int data = 0; data < 3150; data++)
                {
                    // The area is cleared because the packing below only ORs bits into place.
                    currentHunterBytes[656 + data] = 0;
                }
                // bCnt is the byte being filled and bit is the next free bit in it. Each field is
                // written low bits first, as many as fit in the current byte, and the rest go into
                // the following bytes.
                int bCnt = 656;
                int bit = 0;
                for (int data = 0; data < 1400; data++)
                {
                    // Example for slot 0 with Id 5 and Number 99: the Id puts 5 into byte 656 and
                    // three zero bits into 657, leaving bit 3. The Number puts 99 << 3 & 255 =
                    // 0x18 into 657 and 99 >> 5 = 3 into the low 2 bits of 658, leaving bit 2 for
                    // slot 1.
                    int len = 11;
                    int special = hunterItems[data].Id;
                    while (len > 0)
                    {
                        if (len >= 8 - bit)
                        {
                            currentHunterBytes[bCnt] = (byte)(currentHunterBytes[bCnt] | (special << bit & 255));
                            special >>= 8 - bit;
                            len = len - (8 - bit);
                            bit = 0;
                            bCnt++;
                        }
                        else
                        {
                            currentHunterBytes[bCnt] = (byte)(currentHunterBytes[bCnt] | (special << bit & 255));
                            bit += len;
                            len = 0;
                        }
                    }
                    len = 7;
                    special = hunterItems[data].Number;
                    while (len > 0)
                    {
                        if (len >= 8 - bit)
                        {
                            currentHunterBytes[bCnt] = (byte)(currentHunterBytes[bCnt] | (special << bit & 255));
                            special >>= 8 - bit;
                            len = len - (8 - bit);
                            bit = 0;
                            bCnt++;
                        }
                        else
                        {
                            currentHunterBytes[bCnt] = (byte)(currentHunterBytes[bCnt] | (special << bit & 255));
                            bit += len;
                            len = 0;
                        }
                    }
                }
                // The refresh runs with the flag off, so the 99s placed in the count boxes are not
                // written back one by one.
                modifyEnabled = false;
                updataItemsList();
                modifyEnabled = true;
                if (!unsavedState)
                {
                    unsavedState = true;
                }
            }
        }
        #endregion 结束可视对物品数据的管理操作

        #region 管理武器和护石的猎人数据
        /// <summary>
        /// Shows ten weapon or charm records from the current page and line (type name, checkbox
        /// state and hex text), then syncs the scroll bar.
        /// </summary>
        private void updataCrystalList()
        {
            if (modifyEnabled)
            {
                modifyEnabled = false;
            }
            try
            {
                // Type names are indexed by byte 0 of a record, with 22 entries for types 0-21. A
                // larger type throws and is reported by the catch.
                string[] armsTypeStrArray = {"(无)","头部", "胴部", "臂部", "腰部", "胫部","护石","大剑"
                                                ,"片手","锤","长枪","重弩","(无)","轻弩","太刀","斩斧","铳"
                                                ,"弓","双剑","笛","虫棍","盾斧"};
                int poi = (int)((numUpDnArmsPage.Value - 1) * 100 + (numUpDnArmsLine.Value - 1) * 10);
                //先取出chkBoxArms,txtBoxArms的值
                chkBoxArmsType0.Text = armsTypeStrArray[crystal[poi].ArmsType];
                // The checkbox is checked and locked for charms (6), unchecked and editable for
                // empty records (0), and unchecked and locked for any other type. The same three
                // cases repeat for each of the ten rows.
                if (crystal[poi].ArmsType == 0x06)
                {
                    chkBoxArmsType0.Checked = true;
                    chkBoxArmsType0.Enabled = false;
                }
                else if (crystal[poi].ArmsType == 0x00)
                {
                    chkBoxArmsType0.Checked = false;
                    chkBoxArmsType0.Enabled = true;
                }
                else
                {
                    chkBoxArmsType0.Checked = false;
                    chkBoxArmsType0.Enabled = false;
                }
                txtBoxArmsStr0.Text = crystal[poi].codeStr;

                chkBoxArmsType1.Text = armsTypeStrArray[crystal[poi + 1].ArmsType];
                if (crystal[poi + 1].ArmsType == 0x06)
                {
                    chkBoxArmsType1.Checked = true;
                    chkBoxArmsType1.Enabled = false;
                }
                else if (crystal[poi + 1].ArmsType == 0x00)
                {
                    chkBoxArmsType1.Checked = false;
                    chkBoxArmsType1.Enabled = true;
                }
                else
                {
                    chkBoxArmsType1.Checked = false;
                    chkBoxArmsType1.Enabled = false;
                }
                txtBoxArmsStr1.Text = crystal[poi + 1].codeStr;

                chkBoxArmsType2.Text = armsTypeStrArray[crystal[poi + 2].ArmsType];
                if (crystal[poi + 2].ArmsType == 0x06)
                {
                    chkBoxArmsType2.Checked = true;
                    chkBoxArmsType2.Enabled = false;
                }
                else if (crystal[poi + 2].ArmsType == 0x00)
                {
                    chkBoxArmsType2.Checked = false;
                    chkBoxArmsType2.Enabled = true;
                }
                else
                {
                    chkBoxArmsType2.Checked = false;
                    chkBoxArmsType2.Enabled = false;
                }
                txtBoxArmsStr2.Text = crystal[poi + 2].codeStr;

                chkBoxArmsType3.Text = armsTypeStrArray[crystal[poi + 3].ArmsType];
                if (crystal[poi + 3].ArmsType == 0x06)
                {
                    chkBoxArmsType3.Checked = true;
                    chkBoxArmsType3.Enabled = false;
                }
                else if (crystal[poi + 3].ArmsType == 0x00)
                {
                    chkBoxArmsType3.Checked = false;
                    chkBoxArmsType3.Enabled = true;
                }
                else
                {
                    chkBoxArmsType3.Checked = false;
                    chkBoxArmsType3.Enabled = false;
                }
                txtBoxArmsStr3.Text = crystal[poi + 3].codeStr;

                chkBoxArmsType4.Text = armsTypeStrArray[crystal[poi + 4].ArmsType];
                if (crystal[poi + 4].ArmsType == 0x06)
                {
                    chkBoxArmsType4.Checked = true;
                    chkBoxArmsType4.Enabled = false;
                }
                else if (crystal[poi + 4].ArmsType == 0x00)
                {
                    chkBoxArmsType4.Checked = false;
                    chkBoxArmsType4.Enabled = true;
                }
                else
                {
                    chkBoxArmsType4.Checked = false;
                    chkBoxArmsType4.Enabled = false;
                }
                txtBoxArmsStr4.Text = crystal[poi + 4].codeStr;

                chkBoxArmsType5.Text = armsTypeStrArray[crystal[poi + 5].ArmsType];
                if (crystal[poi + 5].ArmsType == 0x06)
                {
                    chkBoxArmsType5.Checked = true;
                    chkBoxArmsType5.Enabled = false;
                }
                else if (crystal[poi + 5].ArmsType == 0x00)
                {
                    chkBoxArmsType5.Checked = false;
                    chkBoxArmsType5.Enabled = true;
                }
                else
                {
                    chkBoxArmsType5.Checked = false;
                    chkBoxArmsType5.Enabled = false;
                }
                txtBoxArmsStr5.Text = crystal[poi + 5].codeStr;

                chkBoxArmsType6.Text = armsTypeStrArray[crystal[poi + 6].ArmsType];
                if (crystal[poi + 6].ArmsType == 0x06)
                {
                    chkBoxArmsType6.Checked = true;
                    chkBoxArmsType6.Enabled = false;
                }
                else if (crystal[poi + 6].ArmsType == 0x00)
                {
                    chkBoxArmsType6.Checked = false;
                    chkBoxArmsType6.Enabled = true;
                }
                else
                {
                    chkBoxArmsType6.Checked = false;
                    chkBoxArmsType6.Enabled = false;
                }
                txtBoxArmsStr6.Text = crystal[poi + 6].codeStr;

                chkBoxArmsType7.Text = armsTypeStrArray[crystal[poi + 7].ArmsType];
                if (crystal[poi + 7].ArmsType == 0x06)
                {
                    chkBoxArmsType7.Checked = true;
                    chkBoxArmsType7.Enabled = false;
                }
                else if (crystal[poi + 7].ArmsType == 0x00)
                {
                    chkBoxArmsType7.Checked = false;
                    chkBoxArmsType7.Enabled = true;
                }
                else
                {
                    chkBoxArmsType7.Checked = false;
                    chkBoxArmsType7.Enabled = false;
                }
                txtBoxArmsStr7.Text = crystal[poi + 7].codeStr;

                chkBoxArmsType8.Text = armsTypeStrArray[crystal[poi + 8].ArmsType];
                if (crystal[poi + 8].ArmsType == 0x06)
                {
                    chkBoxArmsType8.Checked = true;
                    chkBoxArmsType8.Enabled = false;
                }
                else if (crystal[poi + 8].ArmsType == 0x00)
                {
                    chkBoxArmsType8.Checked = false;
                    chkBoxArmsType8.Enabled = true;
                }
                else
                {
                    chkBoxArmsType8.Checked = false;
                    chkBoxArmsType8.Enabled = false;
                }
                txtBoxArmsStr8.Text = crystal[poi + 8].codeStr;

                chkBoxArmsType9.Text = armsTypeStrArray[crystal[poi + 9].ArmsType];
                if (crystal[poi + 9].ArmsType == 0x06)
                {
                    chkBoxArmsType9.Checked = true;
                    chkBoxArmsType9.Enabled = false;
                }
                else if (crystal[poi + 9].ArmsType == 0x00)
                {
                    chkBoxArmsType9.Checked = false;
                    chkBoxArmsType9.Enabled = true;
                }
                else
                {
                    chkBoxArmsType9.Checked = false;
                    chkBoxArmsType9.Enabled = false;
                }
                txtBoxArmsStr9.Text = crystal[poi + 9].codeStr;
                // This uses the same row mapping as the item list: (page - 1) * 10 + line - 1.
                poi = (int)((numUpDnArmsPage.Value - 1) * 10 + (numUpDnArmsLine.Value - 1));
                if (vScrBarArms.Value != poi)
                {
                    vScrBarArms.Value = poi;
                }
                modifyEnabled = true;
            }
            catch (Exception ex) { modifyEnabled = true; MessageBox.Show("武器护石列表刷新失败：" + ex.Message); }
        }

        private void txtBoxArmsStr_MouseEnter(object sender, EventArgs e)
        {
            if (modifyEnabled)
            {
                TextBox txtBox = (TextBox)sender;
                // While hovered, the box grows to 51 pixels so its multi-line hex text shows; it
                // returns to 23 on leave.
                txtBox.Height = 51;
            }
        }

        private void txtBoxArmsStr_MouseLeave(object sender, EventArgs e)
        {
            if (modifyEnabled)
            {
                TextBox txtBox = (TextBox)sender;
                txtBox.Height = 23;
            }
        }

        private void numUpDnArmsPage_ValueChanged(object sender, EventArgs e)
        {
            if (modifyEnabled && currentHunterIndex >= 0)
            {
                updataCrystalList();
            }
        }

        private void numUpDnArmsLine_ValueChanged(object sender, EventArgs e)
        {
            if (modifyEnabled && currentHunterIndex >= 0)
            {
                updataCrystalList();
            }
        }

        private void vScrBarArms_Scroll(object sender, ScrollEventArgs e)
        {
            // panelCrystal is hidden whenever the list scrolls.
            if (panelCrystal.Visible)
            {
                panelCrystal.Visible = false;
            }
            if (modifyEnabled && currentHunterIndex >= 0)
            {
                // The scroll value maps to page and line as in the item list, with the flag
                // cleared so only the final call refreshes.
                int poi = (int)vScrBarArms.Value;
                modifyEnabled = false;
                numUpDnArmsPage.Value = poi / 10 + 1;
                numUpDnArmsLine.Value = poi % 10 + 1;
                updataCrystalList();
            }
        }
        #endregion 结束对武器、护石的编辑操作

    }
}
