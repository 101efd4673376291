/*
 * Builds the main editing window as a partial of MainForm. It has a five-page tab control for
 * hunter basics, items, talisman entry, companion cat and quest list. Above it sit three hunter
 * selector radios and open, save and close buttons, with a status strip and a one-second timer
 * below. InitializeComponent creates and lays out every control and subscribes them to MainForm's
 * handler methods, so it must run before any handler touches a control. The fields at the end hold
 * those controls; they are null until that call.
 */
using System.Windows.Forms;

namespace MHX存档简易修改
{
	public partial class MainForm : Form
	{
		#region 窗体控件定义

		/// <summary>
		/// Creates all controls first, then suspends layout and calls BeginInit on each spinner
		/// before setting properties. Because of that order, Minimum, Maximum, Increment and Value
		/// are applied together without clamping against defaults partway through. EndInit,
		/// ResumeLayout and PerformLayout run at the end, in reverse nesting, so the layout is
		/// computed once. Event subscriptions are made here, so every handler named below fires
		/// from the moment the form is shown.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MHX存档简易修改.MainForm));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.chkBoxKeepHunName = new System.Windows.Forms.CheckBox();
			this.bttnDeleteHunter = new System.Windows.Forms.Button();
			this.bttnInputHunter = new System.Windows.Forms.Button();
			this.bttnBackupHunter = new System.Windows.Forms.Button();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.textBoxHunterName = new System.Windows.Forms.TextBox();
			this.rdBttnGenderFM = new System.Windows.Forms.RadioButton();
			this.rdBttnGenderM = new System.Windows.Forms.RadioButton();
			this.numUpDnMoney = new System.Windows.Forms.NumericUpDown();
			this.numUpDnUnionPoint = new System.Windows.Forms.NumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.numUpDnFarmPoint = new System.Windows.Forms.NumericUpDown();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label1TaskNumCount = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.numUpDnTaskNum4 = new System.Windows.Forms.NumericUpDown();
			this.numUpDnTaskNum3 = new System.Windows.Forms.NumericUpDown();
			this.numUpDnTaskNum2 = new System.Windows.Forms.NumericUpDown();
			this.numUpDnTaskNum1 = new System.Windows.Forms.NumericUpDown();
			this.numUpDnTaskNum0 = new System.Windows.Forms.NumericUpDown();
			this.tabPageItems = new System.Windows.Forms.TabPage();
			this.bttnAllItem99 = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.cBoxItemName = new System.Windows.Forms.ComboBox();
			this.textBoxItemName9 = new System.Windows.Forms.TextBox();
			this.textBoxItemName8 = new System.Windows.Forms.TextBox();
			this.textBoxItemName7 = new System.Windows.Forms.TextBox();
			this.textBoxItemName6 = new System.Windows.Forms.TextBox();
			this.textBoxItemName5 = new System.Windows.Forms.TextBox();
			this.textBoxItemName4 = new System.Windows.Forms.TextBox();
			this.textBoxItemName3 = new System.Windows.Forms.TextBox();
			this.textBoxItemName2 = new System.Windows.Forms.TextBox();
			this.textBoxItemName1 = new System.Windows.Forms.TextBox();
			this.textBoxItemName0 = new System.Windows.Forms.TextBox();
			this.vScrBarItem = new System.Windows.Forms.VScrollBar();
			this.numUpDnItemsPage = new System.Windows.Forms.NumericUpDown();
			this.label25 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.numUpDnItemsLine = new System.Windows.Forms.NumericUpDown();
			this.label39 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.numUpDnItemNum0 = new System.Windows.Forms.NumericUpDown();
			this.label41 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.numUpDnItemNum9 = new System.Windows.Forms.NumericUpDown();
			this.label43 = new System.Windows.Forms.Label();
			this.label44 = new System.Windows.Forms.Label();
			this.label45 = new System.Windows.Forms.Label();
			this.numUpDnItemNum8 = new System.Windows.Forms.NumericUpDown();
			this.numUpDnItemNum1 = new System.Windows.Forms.NumericUpDown();
			this.label46 = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.numUpDnItemNum7 = new System.Windows.Forms.NumericUpDown();
			this.numUpDnItemNum2 = new System.Windows.Forms.NumericUpDown();
			this.label48 = new System.Windows.Forms.Label();
			this.label49 = new System.Windows.Forms.Label();
			this.numUpDnItemNum6 = new System.Windows.Forms.NumericUpDown();
			this.numUpDnItemNum3 = new System.Windows.Forms.NumericUpDown();
			this.label50 = new System.Windows.Forms.Label();
			this.label51 = new System.Windows.Forms.Label();
			this.numUpDnItemNum5 = new System.Windows.Forms.NumericUpDown();
			this.numUpDnItemNum4 = new System.Windows.Forms.NumericUpDown();
			this.label52 = new System.Windows.Forms.Label();
			this.tabPageStone = new System.Windows.Forms.TabPage();
			this.panelCrystal = new System.Windows.Forms.Panel();
			this.cmbBoxCrystalSkill1 = new System.Windows.Forms.ComboBox();
			this.cmbBoxCrystalSkill0 = new System.Windows.Forms.ComboBox();
			this.cmbBoxCryType = new System.Windows.Forms.ComboBox();
			this.label15 = new System.Windows.Forms.Label();
			this.numUpDnCrystalSkill1 = new System.Windows.Forms.NumericUpDown();
			this.numUpDnCrystalSkill0 = new System.Windows.Forms.NumericUpDown();
			this.label13 = new System.Windows.Forms.Label();
			this.numUpDnCrystalSlot = new System.Windows.Forms.NumericUpDown();
			this.label24 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.txtBoxArmsStr0 = new System.Windows.Forms.TextBox();
			this.txtBoxArmsStr1 = new System.Windows.Forms.TextBox();
			this.txtBoxArmsStr2 = new System.Windows.Forms.TextBox();
			this.txtBoxArmsStr3 = new System.Windows.Forms.TextBox();
			this.txtBoxArmsStr4 = new System.Windows.Forms.TextBox();
			this.txtBoxArmsStr5 = new System.Windows.Forms.TextBox();
			this.txtBoxArmsStr6 = new System.Windows.Forms.TextBox();
			this.txtBoxArmsStr7 = new System.Windows.Forms.TextBox();
			this.txtBoxArmsStr8 = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.chkBoxArmsType1 = new System.Windows.Forms.CheckBox();
			this.txtBoxArmsStr9 = new System.Windows.Forms.TextBox();
			this.chkBoxArmsType9 = new System.Windows.Forms.CheckBox();
			this.chkBoxArmsType8 = new System.Windows.Forms.CheckBox();
			this.chkBoxArmsType7 = new System.Windows.Forms.CheckBox();
			this.chkBoxArmsType6 = new System.Windows.Forms.CheckBox();
			this.chkBoxArmsType5 = new System.Windows.Forms.CheckBox();
			this.chkBoxArmsType4 = new System.Windows.Forms.CheckBox();
			this.chkBoxArmsType3 = new System.Windows.Forms.CheckBox();
			this.chkBoxArmsType2 = new System.Windows.Forms.CheckBox();
			this.label12 = new System.Windows.Forms.Label();
			this.vScrBarArms = new System.Windows.Forms.VScrollBar();
			this.chkBoxArmsType0 = new System.Windows.Forms.CheckBox();
			this.label37 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.numUpDnArmsPage = new System.Windows.Forms.NumericUpDown();
			this.numUpDnArmsLine = new System.Windows.Forms.NumericUpDown();
			this.label29 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.tabPageCat = new System.Windows.Forms.TabPage();
			this.cmbBoxCatList = new System.Windows.Forms.ComboBox();
			this.label58 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.bttnCatModifyOK = new System.Windows.Forms.Button();
			this.label57 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.cmbBoxActOrSklList = new System.Windows.Forms.ComboBox();
			this.rdBttonSkills1 = new System.Windows.Forms.RadioButton();
			this.rdBttonSkills0 = new System.Windows.Forms.RadioButton();
			this.label59 = new System.Windows.Forms.Label();
			this.cmbBoxActOrSklType = new System.Windows.Forms.ComboBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.numUpDnCatGrade = new System.Windows.Forms.NumericUpDown();
			this.txtBoxNamedPerson = new System.Windows.Forms.TextBox();
			this.label56 = new System.Windows.Forms.Label();
			this.txtBoxIntroduction = new System.Windows.Forms.TextBox();
			this.label55 = new System.Windows.Forms.Label();
			this.cmbBoxTarget = new System.Windows.Forms.ComboBox();
			this.label54 = new System.Windows.Forms.Label();
			this.numUpDnLoveIndex = new System.Windows.Forms.NumericUpDown();
			this.label53 = new System.Windows.Forms.Label();
			this.cmbBoxCatSenseType = new System.Windows.Forms.ComboBox();
			this.label38 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.numUpDnCatExpPoint = new System.Windows.Forms.NumericUpDown();
			this.label18 = new System.Windows.Forms.Label();
			this.txtBoxCatName = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.tabPageQuest = new System.Windows.Forms.TabPage();
			this.listViewQuests = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.buttonOutputCurrQuest = new System.Windows.Forms.Button();
			this.buttonDelCurrQuest = new System.Windows.Forms.Button();
			this.buttonInputCurrQuest = new System.Windows.Forms.Button();
			this.buttonOutputAllQuest = new System.Windows.Forms.Button();
			this.buttonReadQuest = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioBttnHunter2 = new System.Windows.Forms.RadioButton();
			this.radioBttnHunter1 = new System.Windows.Forms.RadioButton();
			this.radioBttnHunter0 = new System.Windows.Forms.RadioButton();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.buttonOpenFile = new System.Windows.Forms.Button();
			this.buttonSaveFile = new System.Windows.Forms.Button();
			this.buttonCloseFile = new System.Windows.Forms.Button();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnMoney)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnUnionPoint)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnFarmPoint)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnTaskNum4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnTaskNum3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnTaskNum2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnTaskNum1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnTaskNum0)).BeginInit();
			this.tabPageItems.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnItemsPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnItemsLine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnItemNum0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnItemNum9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnItemNum8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnItemNum1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnItemNum7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnItemNum2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnItemNum6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnItemNum3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnItemNum5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnItemNum4)).BeginInit();
			this.tabPageStone.SuspendLayout();
			this.panelCrystal.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnCrystalSkill1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnCrystalSkill0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnCrystalSlot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnArmsPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnArmsLine)).BeginInit();
			this.tabPageCat.SuspendLayout();
			this.panel1.SuspendLayout();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnCatGrade)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnLoveIndex)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnCatExpPoint)).BeginInit();
			this.tabPageQuest.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			            | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPageItems);
			this.tabControl1.Controls.Add(this.tabPageStone);
			this.tabControl1.Controls.Add(this.tabPageCat);
			this.tabControl1.Controls.Add(this.tabPageQuest);
			this.tabControl1.Location = new System.Drawing.Point(5, 62);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(565, 412);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.chkBoxKeepHunName);
			this.tabPage1.Controls.Add(this.bttnDeleteHunter);
			this.tabPage1.Controls.Add(this.bttnInputHunter);
			this.tabPage1.Controls.Add(this.bttnBackupHunter);
			this.tabPage1.Controls.Add(this.groupBox4);
			this.tabPage1.Controls.Add(this.groupBox2);
			this.tabPage1.Location = new System.Drawing.Point(4, 24);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(557, 384);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "基本资料";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// chkBoxKeepHunName
			// 
			this.chkBoxKeepHunName.AutoSize = true;
			this.chkBoxKeepHunName.Checked = true;
			this.chkBoxKeepHunName.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkBoxKeepHunName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.chkBoxKeepHunName.Location = new System.Drawing.Point(295, 318);
			this.chkBoxKeepHunName.Name = "chkBoxKeepHunName";
			this.chkBoxKeepHunName.Size = new System.Drawing.Size(72, 28);
			this.chkBoxKeepHunName.TabIndex = 15;
			this.chkBoxKeepHunName.Text = "导入时保\r\n留原名字";
			this.chkBoxKeepHunName.UseVisualStyleBackColor = true;
			// 
			// bttnDeleteHunter
			// 
			this.bttnDeleteHunter.Location = new System.Drawing.Point(386, 311);
			this.bttnDeleteHunter.Name = "bttnDeleteHunter";
			this.bttnDeleteHunter.Size = new System.Drawing.Size(120, 38);
			this.bttnDeleteHunter.TabIndex = 14;
			this.bttnDeleteHunter.Text = "删除当前猎人";
			this.bttnDeleteHunter.UseVisualStyleBackColor = true;
			this.bttnDeleteHunter.Click += new System.EventHandler(this.bttnDeleteHunter_Click);
			// 
			// bttnInputHunter
			// 
			this.bttnInputHunter.Location = new System.Drawing.Point(169, 311);
			this.bttnInputHunter.Name = "bttnInputHunter";
			this.bttnInputHunter.Size = new System.Drawing.Size(120, 38);
			this.bttnInputHunter.TabIndex = 13;
			this.bttnInputHunter.Text = "导入备份数据";
			this.bttnInputHunter.UseVisualStyleBackColor = true;
			this.bttnInputHunter.Click += new System.EventHandler(this.bttonInputHunter_Click);
			// 
			// bttnBackupHunter
			// 
			this.bttnBackupHunter.Location = new System.Drawing.Point(33, 311);
			this.bttnBackupHunter.Name = "bttnBackupHunter";
			this.bttnBackupHunter.Size = new System.Drawing.Size(120, 38);
			this.bttnBackupHunter.TabIndex = 12;
			this.bttnBackupHunter.Text = "备份当前猎人";
			this.bttnBackupHunter.UseVisualStyleBackColor = true;
			this.bttnBackupHunter.Click += new System.EventHandler(this.bttnBackupHunter_Click);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.textBoxHunterName);
			this.groupBox4.Controls.Add(this.rdBttnGenderFM);
			this.groupBox4.Controls.Add(this.rdBttnGenderM);
			this.groupBox4.Controls.Add(this.numUpDnMoney);
			this.groupBox4.Controls.Add(this.numUpDnUnionPoint);
			this.groupBox4.Controls.Add(this.label1);
			this.groupBox4.Controls.Add(this.label10);
			this.groupBox4.Controls.Add(this.label9);
			this.groupBox4.Controls.Add(this.label2);
			this.groupBox4.Controls.Add(this.label3);
			this.groupBox4.Controls.Add(this.numUpDnFarmPoint);
			this.groupBox4.Location = new System.Drawing.Point(15, 17);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(288, 239);
			this.groupBox4.TabIndex = 11;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "基本资料";
			// 
			// textBoxHunterName
			// 
			this.textBoxHunterName.Location = new System.Drawing.Point(20, 50);
			this.textBoxHunterName.MaxLength = 20;
			this.textBoxHunterName.Name = "textBoxHunterName";
			this.textBoxHunterName.Size = new System.Drawing.Size(250, 23);
			this.textBoxHunterName.TabIndex = 1;
			this.textBoxHunterName.Leave += new System.EventHandler(this.textBoxHunterName_Leave);
			// 
			// rdBttnGenderFM
			// 
			this.rdBttnGenderFM.AutoSize = true;
			this.rdBttnGenderFM.Location = new System.Drawing.Point(192, 31);
			this.rdBttnGenderFM.Name = "rdBttnGenderFM";
			this.rdBttnGenderFM.Size = new System.Drawing.Size(39, 18);
			this.rdBttnGenderFM.TabIndex = 14;
			this.rdBttnGenderFM.TabStop = true;
			this.rdBttnGenderFM.Text = "女";
			this.rdBttnGenderFM.UseVisualStyleBackColor = true;
			this.rdBttnGenderFM.Click += new System.EventHandler(this.rdBttnGender_Click);
			// 
			// rdBttnGenderM
			// 
			this.rdBttnGenderM.AutoSize = true;
			this.rdBttnGenderM.Location = new System.Drawing.Point(127, 31);
			this.rdBttnGenderM.Name = "rdBttnGenderM";
			this.rdBttnGenderM.Size = new System.Drawing.Size(39, 18);
			this.rdBttnGenderM.TabIndex = 11;
			this.rdBttnGenderM.TabStop = true;
			this.rdBttnGenderM.Text = "男";
			this.rdBttnGenderM.UseVisualStyleBackColor = true;
			this.rdBttnGenderM.Click += new System.EventHandler(this.rdBttnGender_Click);
			// 
			// numUpDnMoney
			// 
			this.numUpDnMoney.Increment = new decimal(new int[] {
			        500,
			        0,
			        0,
			        0});
			this.numUpDnMoney.Location = new System.Drawing.Point(23, 125);
			this.numUpDnMoney.Maximum = new decimal(new int[] {
			        9999999,
			        0,
			        0,
			        0});
			this.numUpDnMoney.Name = "numUpDnMoney";
			this.numUpDnMoney.Size = new System.Drawing.Size(116, 23);
			this.numUpDnMoney.TabIndex = 4;
			this.numUpDnMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numUpDnMoney.ValueChanged += new System.EventHandler(this.numUpDnMoney_ValueChanged);
			// 
			// numUpDnUnionPoint
			// 
			this.numUpDnUnionPoint.Increment = new decimal(new int[] {
			        500,
			        0,
			        0,
			        0});
			this.numUpDnUnionPoint.Location = new System.Drawing.Point(23, 184);
			this.numUpDnUnionPoint.Maximum = new decimal(new int[] {
			        199999999,
			        0,
			        0,
			        0});
			this.numUpDnUnionPoint.Name = "numUpDnUnionPoint";
			this.numUpDnUnionPoint.Size = new System.Drawing.Size(116, 23);
			this.numUpDnUnionPoint.TabIndex = 10;
			this.numUpDnUnionPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numUpDnUnionPoint.ValueChanged += new System.EventHandler(this.numUpDnUnionPoint_ValueChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(15, 33);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(63, 14);
			this.label1.TabIndex = 0;
			this.label1.Text = "猎人名：";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(29, 167);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(91, 14);
			this.label10.TabIndex = 9;
			this.label10.Text = "工会经验值：";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label9.ForeColor = System.Drawing.Color.DarkCyan;
			this.label9.Location = new System.Drawing.Point(17, 79);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(233, 12);
			this.label9.TabIndex = 8;
			this.label9.Text = "（最大支持10个全角字符或30个半角字符）";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(29, 108);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(49, 14);
			this.label2.TabIndex = 2;
			this.label2.Text = "金币：";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(159, 108);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(91, 14);
			this.label3.TabIndex = 3;
			this.label3.Text = "龙历院点数：";
			// 
			// numUpDnFarmPoint
			// 
			this.numUpDnFarmPoint.Increment = new decimal(new int[] {
			        500,
			        0,
			        0,
			        0});
			this.numUpDnFarmPoint.Location = new System.Drawing.Point(152, 125);
			this.numUpDnFarmPoint.Maximum = new decimal(new int[] {
			        9999999,
			        0,
			        0,
			        0});
			this.numUpDnFarmPoint.Name = "numUpDnFarmPoint";
			this.numUpDnFarmPoint.Size = new System.Drawing.Size(116, 23);
			this.numUpDnFarmPoint.TabIndex = 5;
			this.numUpDnFarmPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numUpDnFarmPoint.ValueChanged += new System.EventHandler(this.numUpDnFarmPoint_ValueChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label1TaskNumCount);
			this.groupBox2.Controls.Add(this.label11);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.numUpDnTaskNum4);
			this.groupBox2.Controls.Add(this.numUpDnTaskNum3);
			this.groupBox2.Controls.Add(this.numUpDnTaskNum2);
			this.groupBox2.Controls.Add(this.numUpDnTaskNum1);
			this.groupBox2.Controls.Add(this.numUpDnTaskNum0);
			this.groupBox2.Location = new System.Drawing.Point(319, 17);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(222, 239);
			this.groupBox2.TabIndex = 7;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "任务进行次数";
			// 
			// label1TaskNumCount
			// 
			this.label1TaskNumCount.AutoSize = true;
			this.label1TaskNumCount.Location = new System.Drawing.Point(127, 178);
			this.label1TaskNumCount.Name = "label1TaskNumCount";
			this.label1TaskNumCount.Size = new System.Drawing.Size(14, 14);
			this.label1TaskNumCount.TabIndex = 17;
			this.label1TaskNumCount.Text = "0";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(65, 178);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(56, 14);
			this.label11.TabIndex = 16;
			this.label11.Text = "合计： ";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(58, 141);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(63, 14);
			this.label8.TabIndex = 15;
			this.label8.Text = "斗技场：";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(16, 112);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(105, 14);
			this.label7.TabIndex = 14;
			this.label7.Text = "特殊许可任务：";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(30, 83);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(91, 14);
			this.label6.TabIndex = 13;
			this.label6.Text = "集会所上位：";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(30, 55);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(91, 14);
			this.label5.TabIndex = 12;
			this.label5.Text = "集会所下位：";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(86, 26);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(35, 14);
			this.label4.TabIndex = 11;
			this.label4.Text = "村：";
			// 
			// numUpDnTaskNum4
			// 
			this.numUpDnTaskNum4.Increment = new decimal(new int[] {
			        5,
			        0,
			        0,
			        0});
			this.numUpDnTaskNum4.Location = new System.Drawing.Point(127, 139);
			this.numUpDnTaskNum4.Maximum = new decimal(new int[] {
			        9999,
			        0,
			        0,
			        0});
			this.numUpDnTaskNum4.Name = "numUpDnTaskNum4";
			this.numUpDnTaskNum4.Size = new System.Drawing.Size(70, 23);
			this.numUpDnTaskNum4.TabIndex = 10;
			this.numUpDnTaskNum4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numUpDnTaskNum4.ValueChanged += new System.EventHandler(this.numUpDnTaskNum_ValueChanged);
			// 
			// numUpDnTaskNum3
			// 
			this.numUpDnTaskNum3.Increment = new decimal(new int[] {
			        5,
			        0,
			        0,
			        0});
			this.numUpDnTaskNum3.Location = new System.Drawing.Point(127, 110);
			this.numUpDnTaskNum3.Maximum = new decimal(new int[] {
			        9999,
			        0,
			        0,
			        0});
			this.numUpDnTaskNum3.Name = "numUpDnTaskNum3";
			this.numUpDnTaskNum3.Size = new System.Drawing.Size(70, 23);
			this.numUpDnTaskNum3.TabIndex = 9;
			this.numUpDnTaskNum3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numUpDnTaskNum3.ValueChanged += new System.EventHandler(this.numUpDnTaskNum_ValueChanged);
			// 
			// numUpDnTaskNum2
			// 
			this.numUpDnTaskNum2.Increment = new decimal(new int[] {
			        5,
			        0,
			        0,
			        0});
			this.numUpDnTaskNum2.Location = new System.Drawing.Point(127, 81);
			this.numUpDnTaskNum2.Maximum = new decimal(new int[] {
			        9999,
			        0,
			        0,
			        0});
			this.numUpDnTaskNum2.Name = "numUpDnTaskNum2";
			this.numUpDnTaskNum2.Size = new System.Drawing.Size(70, 23);
			this.numUpDnTaskNum2.TabIndex = 8;
			this.numUpDnTaskNum2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numUpDnTaskNum2.ValueChanged += new System.EventHandler(this.numUpDnTaskNum_ValueChanged);
			// 
			// numUpDnTaskNum1
			// 
			this.numUpDnTaskNum1.Increment = new decimal(new int[] {
			        5,
			        0,
			        0,
			        0});
			this.numUpDnTaskNum1.Location = new System.Drawing.Point(127, 53);
			this.numUpDnTaskNum1.Maximum = new decimal(new int[] {
			        9999,
			        0,
			        0,
			        0});
			this.numUpDnTaskNum1.Name = "numUpDnTaskNum1";
			this.numUpDnTaskNum1.Size = new System.Drawing.Size(70, 23);
			this.numUpDnTaskNum1.TabIndex = 7;
			this.numUpDnTaskNum1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numUpDnTaskNum1.ValueChanged += new System.EventHandler(this.numUpDnTaskNum_ValueChanged);
			// 
			// numUpDnTaskNum0
			// 
			this.numUpDnTaskNum0.Increment = new decimal(new int[] {
			        5,
			        0,
			        0,
			        0});
			this.numUpDnTaskNum0.Location = new System.Drawing.Point(127, 24);
			this.numUpDnTaskNum0.Maximum = new decimal(new int[] {
			        9999,
			        0,
			        0,
			        0});
			this.numUpDnTaskNum0.Name = "numUpDnTaskNum0";
			this.numUpDnTaskNum0.Size = new System.Drawing.Size(70, 23);
			this.numUpDnTaskNum0.TabIndex = 6;
			this.numUpDnTaskNum0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numUpDnTaskNum0.ValueChanged += new System.EventHandler(this.numUpDnTaskNum_ValueChanged);
			// 
			// tabPageItems
			// 
			this.tabPageItems.Controls.Add(this.bttnAllItem99);
			this.tabPageItems.Controls.Add(this.groupBox3);
			this.tabPageItems.Location = new System.Drawing.Point(4, 24);
			this.tabPageItems.Name = "tabPageItems";
			this.tabPageItems.Size = new System.Drawing.Size(557, 384);
			this.tabPageItems.TabIndex = 3;
			this.tabPageItems.Text = "道具";
			this.tabPageItems.UseVisualStyleBackColor = true;
			// 
			// bttnAllItem99
			// 
			this.bttnAllItem99.Location = new System.Drawing.Point(370, 101);
			this.bttnAllItem99.Name = "bttnAllItem99";
			this.bttnAllItem99.Size = new System.Drawing.Size(134, 42);
			this.bttnAllItem99.TabIndex = 46;
			this.bttnAllItem99.Text = "持有物品99个";
			this.bttnAllItem99.UseVisualStyleBackColor = true;
			this.bttnAllItem99.Click += new System.EventHandler(this.bttnAllItem99_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.cBoxItemName);
			this.groupBox3.Controls.Add(this.textBoxItemName9);
			this.groupBox3.Controls.Add(this.textBoxItemName8);
			this.groupBox3.Controls.Add(this.textBoxItemName7);
			this.groupBox3.Controls.Add(this.textBoxItemName6);
			this.groupBox3.Controls.Add(this.textBoxItemName5);
			this.groupBox3.Controls.Add(this.textBoxItemName4);
			this.groupBox3.Controls.Add(this.textBoxItemName3);
			this.groupBox3.Controls.Add(this.textBoxItemName2);
			this.groupBox3.Controls.Add(this.textBoxItemName1);
			this.groupBox3.Controls.Add(this.textBoxItemName0);
			this.groupBox3.Controls.Add(this.vScrBarItem);
			this.groupBox3.Controls.Add(this.numUpDnItemsPage);
			this.groupBox3.Controls.Add(this.label25);
			this.groupBox3.Controls.Add(this.label26);
			this.groupBox3.Controls.Add(this.numUpDnItemsLine);
			this.groupBox3.Controls.Add(this.label39);
			this.groupBox3.Controls.Add(this.label40);
			this.groupBox3.Controls.Add(this.numUpDnItemNum0);
			this.groupBox3.Controls.Add(this.label41);
			this.groupBox3.Controls.Add(this.label42);
			this.groupBox3.Controls.Add(this.numUpDnItemNum9);
			this.groupBox3.Controls.Add(this.label43);
			this.groupBox3.Controls.Add(this.label44);
			this.groupBox3.Controls.Add(this.label45);
			this.groupBox3.Controls.Add(this.numUpDnItemNum8);
			this.groupBox3.Controls.Add(this.numUpDnItemNum1);
			this.groupBox3.Controls.Add(this.label46);
			this.groupBox3.Controls.Add(this.label47);
			this.groupBox3.Controls.Add(this.numUpDnItemNum7);
			this.groupBox3.Controls.Add(this.numUpDnItemNum2);
			this.groupBox3.Controls.Add(this.label48);
			this.groupBox3.Controls.Add(this.label49);
			this.groupBox3.Controls.Add(this.numUpDnItemNum6);
			this.groupBox3.Controls.Add(this.numUpDnItemNum3);
			this.groupBox3.Controls.Add(this.label50);
			this.groupBox3.Controls.Add(this.label51);
			this.groupBox3.Controls.Add(this.numUpDnItemNum5);
			this.groupBox3.Controls.Add(this.numUpDnItemNum4);
			this.groupBox3.Controls.Add(this.label52);
			this.groupBox3.Location = new System.Drawing.Point(24, 17);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(327, 349);
			this.groupBox3.TabIndex = 45;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "道具";
			// 
			// cBoxItemName
			// 
			this.cBoxItemName.BackColor = System.Drawing.Color.White;
			this.cBoxItemName.FormattingEnabled = true;
			this.cBoxItemName.Location = new System.Drawing.Point(42, 336);
			this.cBoxItemName.Name = "cBoxItemName";
			this.cBoxItemName.Size = new System.Drawing.Size(168, 22);
			this.cBoxItemName.TabIndex = 8;
			this.cBoxItemName.Visible = false;
			this.cBoxItemName.SelectedIndexChanged += new System.EventHandler(this.cBoxItemName_SelectItem);
			this.cBoxItemName.Leave += new System.EventHandler(this.cBoxItemName_Leave);
			// 
			// textBoxItemName9
			// 
			this.textBoxItemName9.BackColor = System.Drawing.Color.White;
			this.textBoxItemName9.ForeColor = System.Drawing.Color.Black;
			this.textBoxItemName9.Location = new System.Drawing.Point(42, 307);
			this.textBoxItemName9.Name = "textBoxItemName9";
			this.textBoxItemName9.ReadOnly = true;
			this.textBoxItemName9.Size = new System.Drawing.Size(168, 23);
			this.textBoxItemName9.TabIndex = 47;
			this.textBoxItemName9.MouseEnter += new System.EventHandler(this.textBoxItemName_MouseEnter);
			// 
			// textBoxItemName8
			// 
			this.textBoxItemName8.BackColor = System.Drawing.Color.White;
			this.textBoxItemName8.ForeColor = System.Drawing.Color.Black;
			this.textBoxItemName8.Location = new System.Drawing.Point(42, 282);
			this.textBoxItemName8.Name = "textBoxItemName8";
			this.textBoxItemName8.ReadOnly = true;
			this.textBoxItemName8.Size = new System.Drawing.Size(168, 23);
			this.textBoxItemName8.TabIndex = 47;
			this.textBoxItemName8.MouseEnter += new System.EventHandler(this.textBoxItemName_MouseEnter);
			// 
			// textBoxItemName7
			// 
			this.textBoxItemName7.BackColor = System.Drawing.Color.White;
			this.textBoxItemName7.ForeColor = System.Drawing.Color.Black;
			this.textBoxItemName7.Location = new System.Drawing.Point(42, 257);
			this.textBoxItemName7.Name = "textBoxItemName7";
			this.textBoxItemName7.ReadOnly = true;
			this.textBoxItemName7.Size = new System.Drawing.Size(168, 23);
			this.textBoxItemName7.TabIndex = 47;
			this.textBoxItemName7.MouseEnter += new System.EventHandler(this.textBoxItemName_MouseEnter);
			// 
			// textBoxItemName6
			// 
			this.textBoxItemName6.BackColor = System.Drawing.Color.White;
			this.textBoxItemName6.ForeColor = System.Drawing.Color.Black;
			this.textBoxItemName6.Location = new System.Drawing.Point(42, 232);
			this.textBoxItemName6.Name = "textBoxItemName6";
			this.textBoxItemName6.ReadOnly = true;
			this.textBoxItemName6.Size = new System.Drawing.Size(168, 23);
			this.textBoxItemName6.TabIndex = 47;
			this.textBoxItemName6.MouseEnter += new System.EventHandler(this.textBoxItemName_MouseEnter);
			// 
			// textBoxItemName5
			// 
			this.textBoxItemName5.BackColor = System.Drawing.Color.White;
			this.textBoxItemName5.ForeColor = System.Drawing.Color.Black;
			this.textBoxItemName5.Location = new System.Drawing.Point(42, 207);
			this.textBoxItemName5.Name = "textBoxItemName5";
			this.textBoxItemName5.ReadOnly = true;
			this.textBoxItemName5.Size = new System.Drawing.Size(168, 23);
			this.textBoxItemName5.TabIndex = 50;
			this.textBoxItemName5.MouseEnter += new System.EventHandler(this.textBoxItemName_MouseEnter);
			// 
			// textBoxItemName4
			// 
			this.textBoxItemName4.BackColor = System.Drawing.Color.White;
			this.textBoxItemName4.ForeColor = System.Drawing.Color.Black;
			this.textBoxItemName4.Location = new System.Drawing.Point(42, 182);
			this.textBoxItemName4.Name = "textBoxItemName4";
			this.textBoxItemName4.ReadOnly = true;
			this.textBoxItemName4.Size = new System.Drawing.Size(168, 23);
			this.textBoxItemName4.TabIndex = 49;
			this.textBoxItemName4.MouseEnter += new System.EventHandler(this.textBoxItemName_MouseEnter);
			// 
			// textBoxItemName3
			// 
			this.textBoxItemName3.BackColor = System.Drawing.Color.White;
			this.textBoxItemName3.ForeColor = System.Drawing.Color.Black;
			this.textBoxItemName3.Location = new System.Drawing.Point(42, 157);
			this.textBoxItemName3.Name = "textBoxItemName3";
			this.textBoxItemName3.ReadOnly = true;
			this.textBoxItemName3.Size = new System.Drawing.Size(168, 23);
			this.textBoxItemName3.TabIndex = 47;
			this.textBoxItemName3.MouseEnter += new System.EventHandler(this.textBoxItemName_MouseEnter);
			// 
			// textBoxItemName2
			// 
			this.textBoxItemName2.BackColor = System.Drawing.Color.White;
			this.textBoxItemName2.ForeColor = System.Drawing.Color.Black;
			this.textBoxItemName2.Location = new System.Drawing.Point(42, 132);
			this.textBoxItemName2.Name = "textBoxItemName2";
			this.textBoxItemName2.ReadOnly = true;
			this.textBoxItemName2.Size = new System.Drawing.Size(168, 23);
			this.textBoxItemName2.TabIndex = 48;
			this.textBoxItemName2.MouseEnter += new System.EventHandler(this.textBoxItemName_MouseEnter);
			// 
			// textBoxItemName1
			// 
			this.textBoxItemName1.BackColor = System.Drawing.Color.White;
			this.textBoxItemName1.ForeColor = System.Drawing.Color.Black;
			this.textBoxItemName1.Location = new System.Drawing.Point(42, 108);
			this.textBoxItemName1.Name = "textBoxItemName1";
			this.textBoxItemName1.ReadOnly = true;
			this.textBoxItemName1.Size = new System.Drawing.Size(168, 23);
			this.textBoxItemName1.TabIndex = 47;
			this.textBoxItemName1.MouseEnter += new System.EventHandler(this.textBoxItemName_MouseEnter);
			// 
			// textBoxItemName0
			// 
			this.textBoxItemName0.BackColor = System.Drawing.Color.White;
			this.textBoxItemName0.ForeColor = System.Drawing.Color.Black;
			this.textBoxItemName0.Location = new System.Drawing.Point(42, 84);
			this.textBoxItemName0.Name = "textBoxItemName0";
			this.textBoxItemName0.ReadOnly = true;
			this.textBoxItemName0.Size = new System.Drawing.Size(168, 23);
			this.textBoxItemName0.TabIndex = 45;
			this.textBoxItemName0.MouseEnter += new System.EventHandler(this.textBoxItemName_MouseEnter);
			// 
			// vScrBarItem
			// 
			this.vScrBarItem.LargeChange = 1;
			this.vScrBarItem.Location = new System.Drawing.Point(293, 84);
			this.vScrBarItem.Maximum = 139;
			this.vScrBarItem.Name = "vScrBarItem";
			this.vScrBarItem.Size = new System.Drawing.Size(20, 245);
			this.vScrBarItem.TabIndex = 44;
			this.vScrBarItem.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrBarItem_Scroll);
			// 
			// numUpDnItemsPage
			// 
			this.numUpDnItemsPage.BackColor = System.Drawing.Color.White;
			this.numUpDnItemsPage.Location = new System.Drawing.Point(42, 22);
			this.numUpDnItemsPage.Maximum = new decimal(new int[] {
			        14,
			        0,
			        0,
			        0});
			this.numUpDnItemsPage.Minimum = new decimal(new int[] {
			        1,
			        0,
			        0,
			        0});
			this.numUpDnItemsPage.Name = "numUpDnItemsPage";
			this.numUpDnItemsPage.Size = new System.Drawing.Size(50, 23);
			this.numUpDnItemsPage.TabIndex = 40;
			this.numUpDnItemsPage.Value = new decimal(new int[] {
			        1,
			        0,
			        0,
			        0});
			this.numUpDnItemsPage.ValueChanged += new System.EventHandler(this.numUpDnItemsPage_ValueChanged);
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(207, 26);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(21, 14);
			this.label25.TabIndex = 43;
			this.label25.Text = "行";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(13, 64);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(35, 14);
			this.label26.TabIndex = 6;
			this.label26.Text = "序号";
			// 
			// numUpDnItemsLine
			// 
			this.numUpDnItemsLine.BackColor = System.Drawing.Color.White;
			this.numUpDnItemsLine.Location = new System.Drawing.Point(150, 22);
			this.numUpDnItemsLine.Maximum = new decimal(new int[] {
			        10,
			        0,
			        0,
			        0});
			this.numUpDnItemsLine.Minimum = new decimal(new int[] {
			        1,
			        0,
			        0,
			        0});
			this.numUpDnItemsLine.Name = "numUpDnItemsLine";
			this.numUpDnItemsLine.Size = new System.Drawing.Size(50, 23);
			this.numUpDnItemsLine.TabIndex = 42;
			this.numUpDnItemsLine.Value = new decimal(new int[] {
			        1,
			        0,
			        0,
			        0});
			this.numUpDnItemsLine.ValueChanged += new System.EventHandler(this.numUpDnItemsLine_ValueChanged);
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(18, 88);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(14, 14);
			this.label39.TabIndex = 7;
			this.label39.Text = "1";
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(98, 26);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(49, 14);
			this.label40.TabIndex = 41;
			this.label40.Text = "页. 第";
			// 
			// numUpDnItemNum0
			// 
			this.numUpDnItemNum0.BackColor = System.Drawing.Color.White;
			this.numUpDnItemNum0.Increment = new decimal(new int[] {
			        5,
			        0,
			        0,
			        0});
			this.numUpDnItemNum0.Location = new System.Drawing.Point(224, 84);
			this.numUpDnItemNum0.Maximum = new decimal(new int[] {
			        99,
			        0,
			        0,
			        0});
			this.numUpDnItemNum0.Name = "numUpDnItemNum0";
			this.numUpDnItemNum0.Size = new System.Drawing.Size(50, 23);
			this.numUpDnItemNum0.TabIndex = 9;
			this.numUpDnItemNum0.ValueChanged += new System.EventHandler(this.numUpDnItemNum_ValueChanged);
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(16, 26);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(21, 14);
			this.label41.TabIndex = 39;
			this.label41.Text = "第";
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(107, 64);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(49, 14);
			this.label42.TabIndex = 10;
			this.label42.Text = "名　称";
			// 
			// numUpDnItemNum9
			// 
			this.numUpDnItemNum9.BackColor = System.Drawing.Color.White;
			this.numUpDnItemNum9.Increment = new decimal(new int[] {
			        5,
			        0,
			        0,
			        0});
			this.numUpDnItemNum9.Location = new System.Drawing.Point(224, 307);
			this.numUpDnItemNum9.Maximum = new decimal(new int[] {
			        99,
			        0,
			        0,
			        0});
			this.numUpDnItemNum9.Name = "numUpDnItemNum9";
			this.numUpDnItemNum9.Size = new System.Drawing.Size(50, 23);
			this.numUpDnItemNum9.TabIndex = 38;
			this.numUpDnItemNum9.ValueChanged += new System.EventHandler(this.numUpDnItemNum_ValueChanged);
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(228, 64);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(35, 14);
			this.label43.TabIndex = 11;
			this.label43.Text = "数量";
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.Location = new System.Drawing.Point(18, 112);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(14, 14);
			this.label44.TabIndex = 12;
			this.label44.Text = "2";
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(18, 311);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(21, 14);
			this.label45.TabIndex = 36;
			this.label45.Text = "10";
			// 
			// numUpDnItemNum8
			// 
			this.numUpDnItemNum8.BackColor = System.Drawing.Color.White;
			this.numUpDnItemNum8.Increment = new decimal(new int[] {
			        5,
			        0,
			        0,
			        0});
			this.numUpDnItemNum8.Location = new System.Drawing.Point(224, 282);
			this.numUpDnItemNum8.Maximum = new decimal(new int[] {
			        99,
			        0,
			        0,
			        0});
			this.numUpDnItemNum8.Name = "numUpDnItemNum8";
			this.numUpDnItemNum8.Size = new System.Drawing.Size(50, 23);
			this.numUpDnItemNum8.TabIndex = 35;
			this.numUpDnItemNum8.ValueChanged += new System.EventHandler(this.numUpDnItemNum_ValueChanged);
			// 
			// numUpDnItemNum1
			// 
			this.numUpDnItemNum1.BackColor = System.Drawing.Color.White;
			this.numUpDnItemNum1.Increment = new decimal(new int[] {
			        5,
			        0,
			        0,
			        0});
			this.numUpDnItemNum1.Location = new System.Drawing.Point(224, 108);
			this.numUpDnItemNum1.Maximum = new decimal(new int[] {
			        99,
			        0,
			        0,
			        0});
			this.numUpDnItemNum1.Name = "numUpDnItemNum1";
			this.numUpDnItemNum1.Size = new System.Drawing.Size(50, 23);
			this.numUpDnItemNum1.TabIndex = 14;
			this.numUpDnItemNum1.ValueChanged += new System.EventHandler(this.numUpDnItemNum_ValueChanged);
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Location = new System.Drawing.Point(18, 136);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(14, 14);
			this.label46.TabIndex = 15;
			this.label46.Text = "3";
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.Location = new System.Drawing.Point(18, 286);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(14, 14);
			this.label47.TabIndex = 33;
			this.label47.Text = "9";
			// 
			// numUpDnItemNum7
			// 
			this.numUpDnItemNum7.BackColor = System.Drawing.Color.White;
			this.numUpDnItemNum7.Increment = new decimal(new int[] {
			        5,
			        0,
			        0,
			        0});
			this.numUpDnItemNum7.Location = new System.Drawing.Point(224, 257);
			this.numUpDnItemNum7.Maximum = new decimal(new int[] {
			        99,
			        0,
			        0,
			        0});
			this.numUpDnItemNum7.Name = "numUpDnItemNum7";
			this.numUpDnItemNum7.Size = new System.Drawing.Size(50, 23);
			this.numUpDnItemNum7.TabIndex = 32;
			this.numUpDnItemNum7.ValueChanged += new System.EventHandler(this.numUpDnItemNum_ValueChanged);
			// 
			// numUpDnItemNum2
			// 
			this.numUpDnItemNum2.BackColor = System.Drawing.Color.White;
			this.numUpDnItemNum2.Increment = new decimal(new int[] {
			        5,
			        0,
			        0,
			        0});
			this.numUpDnItemNum2.Location = new System.Drawing.Point(224, 132);
			this.numUpDnItemNum2.Maximum = new decimal(new int[] {
			        99,
			        0,
			        0,
			        0});
			this.numUpDnItemNum2.Name = "numUpDnItemNum2";
			this.numUpDnItemNum2.Size = new System.Drawing.Size(50, 23);
			this.numUpDnItemNum2.TabIndex = 17;
			this.numUpDnItemNum2.ValueChanged += new System.EventHandler(this.numUpDnItemNum_ValueChanged);
			// 
			// label48
			// 
			this.label48.AutoSize = true;
			this.label48.Location = new System.Drawing.Point(18, 161);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(14, 14);
			this.label48.TabIndex = 18;
			this.label48.Text = "4";
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.Location = new System.Drawing.Point(18, 261);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(14, 14);
			this.label49.TabIndex = 30;
			this.label49.Text = "8";
			// 
			// numUpDnItemNum6
			// 
			this.numUpDnItemNum6.BackColor = System.Drawing.Color.White;
			this.numUpDnItemNum6.Increment = new decimal(new int[] {
			        5,
			        0,
			        0,
			        0});
			this.numUpDnItemNum6.Location = new System.Drawing.Point(224, 232);
			this.numUpDnItemNum6.Maximum = new decimal(new int[] {
			        99,
			        0,
			        0,
			        0});
			this.numUpDnItemNum6.Name = "numUpDnItemNum6";
			this.numUpDnItemNum6.Size = new System.Drawing.Size(50, 23);
			this.numUpDnItemNum6.TabIndex = 29;
			this.numUpDnItemNum6.ValueChanged += new System.EventHandler(this.numUpDnItemNum_ValueChanged);
			// 
			// numUpDnItemNum3
			// 
			this.numUpDnItemNum3.BackColor = System.Drawing.Color.White;
			this.numUpDnItemNum3.Increment = new decimal(new int[] {
			        5,
			        0,
			        0,
			        0});
			this.numUpDnItemNum3.Location = new System.Drawing.Point(224, 157);
			this.numUpDnItemNum3.Maximum = new decimal(new int[] {
			        99,
			        0,
			        0,
			        0});
			this.numUpDnItemNum3.Name = "numUpDnItemNum3";
			this.numUpDnItemNum3.Size = new System.Drawing.Size(50, 23);
			this.numUpDnItemNum3.TabIndex = 20;
			this.numUpDnItemNum3.ValueChanged += new System.EventHandler(this.numUpDnItemNum_ValueChanged);
			// 
			// label50
			// 
			this.label50.AutoSize = true;
			this.label50.Location = new System.Drawing.Point(18, 186);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(14, 14);
			this.label50.TabIndex = 21;
			this.label50.Text = "5";
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.Location = new System.Drawing.Point(18, 236);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(14, 14);
			this.label51.TabIndex = 27;
			this.label51.Text = "7";
			// 
			// numUpDnItemNum5
			// 
			this.numUpDnItemNum5.BackColor = System.Drawing.Color.White;
			this.numUpDnItemNum5.Increment = new decimal(new int[] {
			        5,
			        0,
			        0,
			        0});
			this.numUpDnItemNum5.Location = new System.Drawing.Point(224, 207);
			this.numUpDnItemNum5.Maximum = new decimal(new int[] {
			        99,
			        0,
			        0,
			        0});
			this.numUpDnItemNum5.Name = "numUpDnItemNum5";
			this.numUpDnItemNum5.Size = new System.Drawing.Size(50, 23);
			this.numUpDnItemNum5.TabIndex = 26;
			this.numUpDnItemNum5.ValueChanged += new System.EventHandler(this.numUpDnItemNum_ValueChanged);
			// 
			// numUpDnItemNum4
			// 
			this.numUpDnItemNum4.BackColor = System.Drawing.Color.White;
			this.numUpDnItemNum4.Increment = new decimal(new int[] {
			        5,
			        0,
			        0,
			        0});
			this.numUpDnItemNum4.Location = new System.Drawing.Point(224, 182);
			this.numUpDnItemNum4.Maximum = new decimal(new int[] {
			        99,
			        0,
			        0,
			        0});
			this.numUpDnItemNum4.Name = "numUpDnItemNum4";
			this.numUpDnItemNum4.Size = new System.Drawing.Size(50, 23);
			this.numUpDnItemNum4.TabIndex = 23;
			this.numUpDnItemNum4.ValueChanged += new System.EventHandler(this.numUpDnItemNum_ValueChanged);
			// 
			// label52
			// 
			this.label52.AutoSize = true;
			this.label52.Location = new System.Drawing.Point(18, 211);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(14, 14);
			this.label52.TabIndex = 24;
			this.label52.Text = "6";
			// 
			// tabPageStone
			// 
			this.tabPageStone.Controls.Add(this.panelCrystal);
			this.tabPageStone.Controls.Add(this.txtBoxArmsStr0);
			this.tabPageStone.Controls.Add(this.txtBoxArmsStr1);
			this.tabPageStone.Controls.Add(this.txtBoxArmsStr2);
			this.tabPageStone.Controls.Add(this.txtBoxArmsStr3);
			this.tabPageStone.Controls.Add(this.txtBoxArmsStr4);
			this.tabPageStone.Controls.Add(this.txtBoxArmsStr5);
			this.tabPageStone.Controls.Add(this.txtBoxArmsStr6);
			this.tabPageStone.Controls.Add(this.txtBoxArmsStr7);
			this.tabPageStone.Controls.Add(this.txtBoxArmsStr8);
			this.tabPageStone.Controls.Add(this.label14);
			this.tabPageStone.Controls.Add(this.chkBoxArmsType1);
			this.tabPageStone.Controls.Add(this.txtBoxArmsStr9);
			this.tabPageStone.Controls.Add(this.chkBoxArmsType9);
			this.tabPageStone.Controls.Add(this.chkBoxArmsType8);
			this.tabPageStone.Controls.Add(this.chkBoxArmsType7);
			this.tabPageStone.Controls.Add(this.chkBoxArmsType6);
			this.tabPageStone.Controls.Add(this.chkBoxArmsType5);
			this.tabPageStone.Controls.Add(this.chkBoxArmsType4);
			this.tabPageStone.Controls.Add(this.chkBoxArmsType3);
			this.tabPageStone.Controls.Add(this.chkBoxArmsType2);
			this.tabPageStone.Controls.Add(this.label12);
			this.tabPageStone.Controls.Add(this.vScrBarArms);
			this.tabPageStone.Controls.Add(this.chkBoxArmsType0);
			this.tabPageStone.Controls.Add(this.label37);
			this.tabPageStone.Controls.Add(this.label36);
			this.tabPageStone.Controls.Add(this.label35);
			this.tabPageStone.Controls.Add(this.label34);
			this.tabPageStone.Controls.Add(this.label33);
			this.tabPageStone.Controls.Add(this.label32);
			this.tabPageStone.Controls.Add(this.label30);
			this.tabPageStone.Controls.Add(this.label28);
			this.tabPageStone.Controls.Add(this.label31);
			this.tabPageStone.Controls.Add(this.numUpDnArmsPage);
			this.tabPageStone.Controls.Add(this.numUpDnArmsLine);
			this.tabPageStone.Controls.Add(this.label29);
			this.tabPageStone.Controls.Add(this.label23);
			this.tabPageStone.Controls.Add(this.label21);
			this.tabPageStone.Controls.Add(this.label20);
			this.tabPageStone.ForeColor = System.Drawing.SystemColors.ControlText;
			this.tabPageStone.Location = new System.Drawing.Point(4, 24);
			this.tabPageStone.Name = "tabPageStone";
			this.tabPageStone.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageStone.Size = new System.Drawing.Size(557, 384);
			this.tabPageStone.TabIndex = 1;
			this.tabPageStone.Text = "护石添加";
			this.tabPageStone.UseVisualStyleBackColor = true;
			this.tabPageStone.Click += new System.EventHandler(this.tabPageStone_Click);
			// 
			// panelCrystal
			// 
			this.panelCrystal.BackColor = System.Drawing.SystemColors.Window;
			this.panelCrystal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelCrystal.Controls.Add(this.cmbBoxCrystalSkill1);
			this.panelCrystal.Controls.Add(this.cmbBoxCrystalSkill0);
			this.panelCrystal.Controls.Add(this.cmbBoxCryType);
			this.panelCrystal.Controls.Add(this.label15);
			this.panelCrystal.Controls.Add(this.numUpDnCrystalSkill1);
			this.panelCrystal.Controls.Add(this.numUpDnCrystalSkill0);
			this.panelCrystal.Controls.Add(this.label13);
			this.panelCrystal.Controls.Add(this.numUpDnCrystalSlot);
			this.panelCrystal.Controls.Add(this.label24);
			this.panelCrystal.Controls.Add(this.label27);
			this.panelCrystal.Controls.Add(this.label16);
			this.panelCrystal.Location = new System.Drawing.Point(94, 54);
			this.panelCrystal.Name = "panelCrystal";
			this.panelCrystal.Size = new System.Drawing.Size(438, 48);
			this.panelCrystal.TabIndex = 217;
			this.panelCrystal.Visible = false;
			this.panelCrystal.VisibleChanged += new System.EventHandler(this.panelCrystal_VisibleChanged);
			// 
			// cmbBoxCrystalSkill1
			// 
			this.cmbBoxCrystalSkill1.FormattingEnabled = true;
			this.cmbBoxCrystalSkill1.Location = new System.Drawing.Point(292, 20);
			this.cmbBoxCrystalSkill1.Name = "cmbBoxCrystalSkill1";
			this.cmbBoxCrystalSkill1.Size = new System.Drawing.Size(94, 22);
			this.cmbBoxCrystalSkill1.TabIndex = 221;
			// 
			// cmbBoxCrystalSkill0
			// 
			this.cmbBoxCrystalSkill0.FormattingEnabled = true;
			this.cmbBoxCrystalSkill0.Location = new System.Drawing.Point(151, 21);
			this.cmbBoxCrystalSkill0.Name = "cmbBoxCrystalSkill0";
			this.cmbBoxCrystalSkill0.Size = new System.Drawing.Size(94, 22);
			this.cmbBoxCrystalSkill0.TabIndex = 62;
			// 
			// cmbBoxCryType
			// 
			this.cmbBoxCryType.BackColor = System.Drawing.SystemColors.Window;
			this.cmbBoxCryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBoxCryType.FormattingEnabled = true;
			this.cmbBoxCryType.Items.AddRange(new object[] {
			        "-------",
			        "兵士の护石",
			        "斗士の护石",
			        "骑士の护石",
			        "城塞の护石",
			        "女王の护石",
			        "王の护石",
			        "龙の护石"});
			this.cmbBoxCryType.Location = new System.Drawing.Point(19, 21);
			this.cmbBoxCryType.Name = "cmbBoxCryType";
			this.cmbBoxCryType.Size = new System.Drawing.Size(82, 22);
			this.cmbBoxCryType.TabIndex = 220;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label15.Location = new System.Drawing.Point(51, 5);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(29, 12);
			this.label15.TabIndex = 219;
			this.label15.Text = "类型";
			// 
			// numUpDnCrystalSkill1
			// 
			this.numUpDnCrystalSkill1.Location = new System.Drawing.Point(390, 20);
			this.numUpDnCrystalSkill1.Maximum = new decimal(new int[] {
			        20,
			        0,
			        0,
			        0});
			this.numUpDnCrystalSkill1.Minimum = new decimal(new int[] {
			        15,
			        0,
			        0,
			        -2147483648});
			this.numUpDnCrystalSkill1.Name = "numUpDnCrystalSkill1";
			this.numUpDnCrystalSkill1.Size = new System.Drawing.Size(38, 23);
			this.numUpDnCrystalSkill1.TabIndex = 127;
			// 
			// numUpDnCrystalSkill0
			// 
			this.numUpDnCrystalSkill0.Location = new System.Drawing.Point(248, 20);
			this.numUpDnCrystalSkill0.Maximum = new decimal(new int[] {
			        20,
			        0,
			        0,
			        0});
			this.numUpDnCrystalSkill0.Minimum = new decimal(new int[] {
			        15,
			        0,
			        0,
			        -2147483648});
			this.numUpDnCrystalSkill0.Name = "numUpDnCrystalSkill0";
			this.numUpDnCrystalSkill0.Size = new System.Drawing.Size(38, 23);
			this.numUpDnCrystalSkill0.TabIndex = 126;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label13.Location = new System.Drawing.Point(122, 5);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(29, 12);
			this.label13.TabIndex = 216;
			this.label13.Text = "Slot";
			// 
			// numUpDnCrystalSlot
			// 
			this.numUpDnCrystalSlot.Location = new System.Drawing.Point(107, 20);
			this.numUpDnCrystalSlot.Maximum = new decimal(new int[] {
			        3,
			        0,
			        0,
			        0});
			this.numUpDnCrystalSlot.Name = "numUpDnCrystalSlot";
			this.numUpDnCrystalSlot.Size = new System.Drawing.Size(38, 23);
			this.numUpDnCrystalSlot.TabIndex = 196;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label24.Location = new System.Drawing.Point(176, 5);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(89, 12);
			this.label24.TabIndex = 58;
			this.label24.Text = "第一技能及点数";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label27.Location = new System.Drawing.Point(315, 5);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(89, 12);
			this.label27.TabIndex = 60;
			this.label27.Text = "第二技能及点数";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label16.Location = new System.Drawing.Point(-1, 25);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(19, 15);
			this.label16.TabIndex = 220;
			this.label16.Text = "◄";
			// 
			// txtBoxArmsStr0
			// 
			this.txtBoxArmsStr0.BackColor = System.Drawing.SystemColors.Window;
			this.txtBoxArmsStr0.Location = new System.Drawing.Point(109, 74);
			this.txtBoxArmsStr0.Multiline = true;
			this.txtBoxArmsStr0.Name = "txtBoxArmsStr0";
			this.txtBoxArmsStr0.ReadOnly = true;
			this.txtBoxArmsStr0.Size = new System.Drawing.Size(380, 23);
			this.txtBoxArmsStr0.TabIndex = 192;
			this.txtBoxArmsStr0.Click += new System.EventHandler(this.txtBoxArmsStr_Click);
			this.txtBoxArmsStr0.MouseEnter += new System.EventHandler(this.txtBoxArmsStr_MouseEnter);
			this.txtBoxArmsStr0.MouseLeave += new System.EventHandler(this.txtBoxArmsStr_MouseLeave);
			// 
			// txtBoxArmsStr1
			// 
			this.txtBoxArmsStr1.BackColor = System.Drawing.SystemColors.Window;
			this.txtBoxArmsStr1.Location = new System.Drawing.Point(109, 101);
			this.txtBoxArmsStr1.Multiline = true;
			this.txtBoxArmsStr1.Name = "txtBoxArmsStr1";
			this.txtBoxArmsStr1.ReadOnly = true;
			this.txtBoxArmsStr1.Size = new System.Drawing.Size(380, 23);
			this.txtBoxArmsStr1.TabIndex = 206;
			this.txtBoxArmsStr1.Click += new System.EventHandler(this.txtBoxArmsStr_Click);
			this.txtBoxArmsStr1.MouseEnter += new System.EventHandler(this.txtBoxArmsStr_MouseEnter);
			this.txtBoxArmsStr1.MouseLeave += new System.EventHandler(this.txtBoxArmsStr_MouseLeave);
			// 
			// txtBoxArmsStr2
			// 
			this.txtBoxArmsStr2.BackColor = System.Drawing.SystemColors.Window;
			this.txtBoxArmsStr2.Location = new System.Drawing.Point(109, 128);
			this.txtBoxArmsStr2.Multiline = true;
			this.txtBoxArmsStr2.Name = "txtBoxArmsStr2";
			this.txtBoxArmsStr2.ReadOnly = true;
			this.txtBoxArmsStr2.Size = new System.Drawing.Size(380, 23);
			this.txtBoxArmsStr2.TabIndex = 207;
			this.txtBoxArmsStr2.Click += new System.EventHandler(this.txtBoxArmsStr_Click);
			this.txtBoxArmsStr2.MouseEnter += new System.EventHandler(this.txtBoxArmsStr_MouseEnter);
			this.txtBoxArmsStr2.MouseLeave += new System.EventHandler(this.txtBoxArmsStr_MouseLeave);
			// 
			// txtBoxArmsStr3
			// 
			this.txtBoxArmsStr3.BackColor = System.Drawing.SystemColors.Window;
			this.txtBoxArmsStr3.Location = new System.Drawing.Point(109, 155);
			this.txtBoxArmsStr3.Multiline = true;
			this.txtBoxArmsStr3.Name = "txtBoxArmsStr3";
			this.txtBoxArmsStr3.ReadOnly = true;
			this.txtBoxArmsStr3.Size = new System.Drawing.Size(380, 23);
			this.txtBoxArmsStr3.TabIndex = 208;
			this.txtBoxArmsStr3.Click += new System.EventHandler(this.txtBoxArmsStr_Click);
			this.txtBoxArmsStr3.MouseEnter += new System.EventHandler(this.txtBoxArmsStr_MouseEnter);
			this.txtBoxArmsStr3.MouseLeave += new System.EventHandler(this.txtBoxArmsStr_MouseLeave);
			// 
			// txtBoxArmsStr4
			// 
			this.txtBoxArmsStr4.BackColor = System.Drawing.SystemColors.Window;
			this.txtBoxArmsStr4.Location = new System.Drawing.Point(109, 182);
			this.txtBoxArmsStr4.Multiline = true;
			this.txtBoxArmsStr4.Name = "txtBoxArmsStr4";
			this.txtBoxArmsStr4.ReadOnly = true;
			this.txtBoxArmsStr4.Size = new System.Drawing.Size(380, 23);
			this.txtBoxArmsStr4.TabIndex = 209;
			this.txtBoxArmsStr4.Click += new System.EventHandler(this.txtBoxArmsStr_Click);
			this.txtBoxArmsStr4.MouseEnter += new System.EventHandler(this.txtBoxArmsStr_MouseEnter);
			this.txtBoxArmsStr4.MouseLeave += new System.EventHandler(this.txtBoxArmsStr_MouseLeave);
			// 
			// txtBoxArmsStr5
			// 
			this.txtBoxArmsStr5.BackColor = System.Drawing.SystemColors.Window;
			this.txtBoxArmsStr5.Location = new System.Drawing.Point(109, 209);
			this.txtBoxArmsStr5.Multiline = true;
			this.txtBoxArmsStr5.Name = "txtBoxArmsStr5";
			this.txtBoxArmsStr5.ReadOnly = true;
			this.txtBoxArmsStr5.Size = new System.Drawing.Size(380, 23);
			this.txtBoxArmsStr5.TabIndex = 210;
			this.txtBoxArmsStr5.Click += new System.EventHandler(this.txtBoxArmsStr_Click);
			this.txtBoxArmsStr5.MouseEnter += new System.EventHandler(this.txtBoxArmsStr_MouseEnter);
			this.txtBoxArmsStr5.MouseLeave += new System.EventHandler(this.txtBoxArmsStr_MouseLeave);
			// 
			// txtBoxArmsStr6
			// 
			this.txtBoxArmsStr6.BackColor = System.Drawing.SystemColors.Window;
			this.txtBoxArmsStr6.Location = new System.Drawing.Point(109, 236);
			this.txtBoxArmsStr6.Multiline = true;
			this.txtBoxArmsStr6.Name = "txtBoxArmsStr6";
			this.txtBoxArmsStr6.ReadOnly = true;
			this.txtBoxArmsStr6.Size = new System.Drawing.Size(380, 23);
			this.txtBoxArmsStr6.TabIndex = 211;
			this.txtBoxArmsStr6.Click += new System.EventHandler(this.txtBoxArmsStr_Click);
			this.txtBoxArmsStr6.MouseEnter += new System.EventHandler(this.txtBoxArmsStr_MouseEnter);
			this.txtBoxArmsStr6.MouseLeave += new System.EventHandler(this.txtBoxArmsStr_MouseLeave);
			// 
			// txtBoxArmsStr7
			// 
			this.txtBoxArmsStr7.BackColor = System.Drawing.SystemColors.Window;
			this.txtBoxArmsStr7.Location = new System.Drawing.Point(109, 263);
			this.txtBoxArmsStr7.Multiline = true;
			this.txtBoxArmsStr7.Name = "txtBoxArmsStr7";
			this.txtBoxArmsStr7.ReadOnly = true;
			this.txtBoxArmsStr7.Size = new System.Drawing.Size(380, 23);
			this.txtBoxArmsStr7.TabIndex = 212;
			this.txtBoxArmsStr7.Click += new System.EventHandler(this.txtBoxArmsStr_Click);
			this.txtBoxArmsStr7.MouseEnter += new System.EventHandler(this.txtBoxArmsStr_MouseEnter);
			this.txtBoxArmsStr7.MouseLeave += new System.EventHandler(this.txtBoxArmsStr_MouseLeave);
			// 
			// txtBoxArmsStr8
			// 
			this.txtBoxArmsStr8.BackColor = System.Drawing.SystemColors.Window;
			this.txtBoxArmsStr8.Location = new System.Drawing.Point(109, 290);
			this.txtBoxArmsStr8.Multiline = true;
			this.txtBoxArmsStr8.Name = "txtBoxArmsStr8";
			this.txtBoxArmsStr8.ReadOnly = true;
			this.txtBoxArmsStr8.Size = new System.Drawing.Size(380, 23);
			this.txtBoxArmsStr8.TabIndex = 213;
			this.txtBoxArmsStr8.Click += new System.EventHandler(this.txtBoxArmsStr_Click);
			this.txtBoxArmsStr8.MouseEnter += new System.EventHandler(this.txtBoxArmsStr_MouseEnter);
			this.txtBoxArmsStr8.MouseLeave += new System.EventHandler(this.txtBoxArmsStr_MouseLeave);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(211, 54);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(35, 14);
			this.label14.TabIndex = 218;
			this.label14.Text = "代码";
			// 
			// chkBoxArmsType1
			// 
			this.chkBoxArmsType1.AutoSize = true;
			this.chkBoxArmsType1.Location = new System.Drawing.Point(49, 105);
			this.chkBoxArmsType1.Name = "chkBoxArmsType1";
			this.chkBoxArmsType1.Size = new System.Drawing.Size(15, 14);
			this.chkBoxArmsType1.TabIndex = 215;
			this.chkBoxArmsType1.UseVisualStyleBackColor = true;
			this.chkBoxArmsType1.Click += new System.EventHandler(this.chkBoxArmsType_Click);
			// 
			// txtBoxArmsStr9
			// 
			this.txtBoxArmsStr9.BackColor = System.Drawing.SystemColors.Window;
			this.txtBoxArmsStr9.Location = new System.Drawing.Point(109, 317);
			this.txtBoxArmsStr9.Multiline = true;
			this.txtBoxArmsStr9.Name = "txtBoxArmsStr9";
			this.txtBoxArmsStr9.ReadOnly = true;
			this.txtBoxArmsStr9.Size = new System.Drawing.Size(380, 23);
			this.txtBoxArmsStr9.TabIndex = 214;
			this.txtBoxArmsStr9.Click += new System.EventHandler(this.txtBoxArmsStr_Click);
			this.txtBoxArmsStr9.MouseEnter += new System.EventHandler(this.txtBoxArmsStr_MouseEnter);
			this.txtBoxArmsStr9.MouseLeave += new System.EventHandler(this.txtBoxArmsStr_MouseLeave);
			// 
			// chkBoxArmsType9
			// 
			this.chkBoxArmsType9.AutoSize = true;
			this.chkBoxArmsType9.Location = new System.Drawing.Point(49, 321);
			this.chkBoxArmsType9.Name = "chkBoxArmsType9";
			this.chkBoxArmsType9.Size = new System.Drawing.Size(15, 14);
			this.chkBoxArmsType9.TabIndex = 205;
			this.chkBoxArmsType9.UseVisualStyleBackColor = true;
			this.chkBoxArmsType9.Click += new System.EventHandler(this.chkBoxArmsType_Click);
			// 
			// chkBoxArmsType8
			// 
			this.chkBoxArmsType8.AutoSize = true;
			this.chkBoxArmsType8.Location = new System.Drawing.Point(49, 294);
			this.chkBoxArmsType8.Name = "chkBoxArmsType8";
			this.chkBoxArmsType8.Size = new System.Drawing.Size(15, 14);
			this.chkBoxArmsType8.TabIndex = 204;
			this.chkBoxArmsType8.UseVisualStyleBackColor = true;
			this.chkBoxArmsType8.Click += new System.EventHandler(this.chkBoxArmsType_Click);
			// 
			// chkBoxArmsType7
			// 
			this.chkBoxArmsType7.AutoSize = true;
			this.chkBoxArmsType7.Location = new System.Drawing.Point(49, 267);
			this.chkBoxArmsType7.Name = "chkBoxArmsType7";
			this.chkBoxArmsType7.Size = new System.Drawing.Size(15, 14);
			this.chkBoxArmsType7.TabIndex = 203;
			this.chkBoxArmsType7.UseVisualStyleBackColor = true;
			this.chkBoxArmsType7.Click += new System.EventHandler(this.chkBoxArmsType_Click);
			// 
			// chkBoxArmsType6
			// 
			this.chkBoxArmsType6.AutoSize = true;
			this.chkBoxArmsType6.Location = new System.Drawing.Point(49, 240);
			this.chkBoxArmsType6.Name = "chkBoxArmsType6";
			this.chkBoxArmsType6.Size = new System.Drawing.Size(15, 14);
			this.chkBoxArmsType6.TabIndex = 202;
			this.chkBoxArmsType6.UseVisualStyleBackColor = true;
			this.chkBoxArmsType6.Click += new System.EventHandler(this.chkBoxArmsType_Click);
			// 
			// chkBoxArmsType5
			// 
			this.chkBoxArmsType5.AutoSize = true;
			this.chkBoxArmsType5.Location = new System.Drawing.Point(49, 213);
			this.chkBoxArmsType5.Name = "chkBoxArmsType5";
			this.chkBoxArmsType5.Size = new System.Drawing.Size(15, 14);
			this.chkBoxArmsType5.TabIndex = 201;
			this.chkBoxArmsType5.UseVisualStyleBackColor = true;
			this.chkBoxArmsType5.Click += new System.EventHandler(this.chkBoxArmsType_Click);
			// 
			// chkBoxArmsType4
			// 
			this.chkBoxArmsType4.AutoSize = true;
			this.chkBoxArmsType4.Location = new System.Drawing.Point(49, 186);
			this.chkBoxArmsType4.Name = "chkBoxArmsType4";
			this.chkBoxArmsType4.Size = new System.Drawing.Size(15, 14);
			this.chkBoxArmsType4.TabIndex = 200;
			this.chkBoxArmsType4.UseVisualStyleBackColor = true;
			this.chkBoxArmsType4.Click += new System.EventHandler(this.chkBoxArmsType_Click);
			// 
			// chkBoxArmsType3
			// 
			this.chkBoxArmsType3.AutoSize = true;
			this.chkBoxArmsType3.Location = new System.Drawing.Point(49, 159);
			this.chkBoxArmsType3.Name = "chkBoxArmsType3";
			this.chkBoxArmsType3.Size = new System.Drawing.Size(15, 14);
			this.chkBoxArmsType3.TabIndex = 199;
			this.chkBoxArmsType3.UseVisualStyleBackColor = true;
			this.chkBoxArmsType3.Click += new System.EventHandler(this.chkBoxArmsType_Click);
			// 
			// chkBoxArmsType2
			// 
			this.chkBoxArmsType2.AutoSize = true;
			this.chkBoxArmsType2.Location = new System.Drawing.Point(49, 132);
			this.chkBoxArmsType2.Name = "chkBoxArmsType2";
			this.chkBoxArmsType2.Size = new System.Drawing.Size(15, 14);
			this.chkBoxArmsType2.TabIndex = 197;
			this.chkBoxArmsType2.UseVisualStyleBackColor = true;
			this.chkBoxArmsType2.Click += new System.EventHandler(this.chkBoxArmsType_Click);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(22, 320);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(21, 14);
			this.label12.TabIndex = 195;
			this.label12.Text = "10";
			// 
			// vScrBarArms
			// 
			this.vScrBarArms.LargeChange = 1;
			this.vScrBarArms.Location = new System.Drawing.Point(505, 72);
			this.vScrBarArms.Maximum = 139;
			this.vScrBarArms.Name = "vScrBarArms";
			this.vScrBarArms.Size = new System.Drawing.Size(20, 266);
			this.vScrBarArms.TabIndex = 194;
			this.vScrBarArms.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrBarArms_Scroll);
			// 
			// chkBoxArmsType0
			// 
			this.chkBoxArmsType0.AutoSize = true;
			this.chkBoxArmsType0.Location = new System.Drawing.Point(49, 78);
			this.chkBoxArmsType0.Name = "chkBoxArmsType0";
			this.chkBoxArmsType0.Size = new System.Drawing.Size(15, 14);
			this.chkBoxArmsType0.TabIndex = 193;
			this.chkBoxArmsType0.UseVisualStyleBackColor = true;
			this.chkBoxArmsType0.Click += new System.EventHandler(this.chkBoxArmsType_Click);
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(29, 293);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(14, 14);
			this.label37.TabIndex = 171;
			this.label37.Text = "9";
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(29, 266);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(14, 14);
			this.label36.TabIndex = 165;
			this.label36.Text = "8";
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(29, 239);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(14, 14);
			this.label35.TabIndex = 159;
			this.label35.Text = "7";
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(29, 212);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(14, 14);
			this.label34.TabIndex = 153;
			this.label34.Text = "6";
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(29, 185);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(14, 14);
			this.label33.TabIndex = 147;
			this.label33.Text = "5";
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(29, 158);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(14, 14);
			this.label32.TabIndex = 141;
			this.label32.Text = "4";
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(29, 131);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(14, 14);
			this.label30.TabIndex = 135;
			this.label30.Text = "3";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(29, 104);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(14, 14);
			this.label28.TabIndex = 129;
			this.label28.Text = "2";
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(358, 18);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(21, 14);
			this.label31.TabIndex = 72;
			this.label31.Text = "行";
			// 
			// numUpDnArmsPage
			// 
			this.numUpDnArmsPage.Location = new System.Drawing.Point(196, 14);
			this.numUpDnArmsPage.Maximum = new decimal(new int[] {
			        14,
			        0,
			        0,
			        0});
			this.numUpDnArmsPage.Minimum = new decimal(new int[] {
			        1,
			        0,
			        0,
			        0});
			this.numUpDnArmsPage.Name = "numUpDnArmsPage";
			this.numUpDnArmsPage.Size = new System.Drawing.Size(50, 23);
			this.numUpDnArmsPage.TabIndex = 67;
			this.numUpDnArmsPage.Value = new decimal(new int[] {
			        1,
			        0,
			        0,
			        0});
			this.numUpDnArmsPage.ValueChanged += new System.EventHandler(this.numUpDnArmsPage_ValueChanged);
			// 
			// numUpDnArmsLine
			// 
			this.numUpDnArmsLine.Location = new System.Drawing.Point(302, 14);
			this.numUpDnArmsLine.Maximum = new decimal(new int[] {
			        10,
			        0,
			        0,
			        0});
			this.numUpDnArmsLine.Minimum = new decimal(new int[] {
			        1,
			        0,
			        0,
			        0});
			this.numUpDnArmsLine.Name = "numUpDnArmsLine";
			this.numUpDnArmsLine.Size = new System.Drawing.Size(50, 23);
			this.numUpDnArmsLine.TabIndex = 69;
			this.numUpDnArmsLine.Value = new decimal(new int[] {
			        1,
			        0,
			        0,
			        0});
			this.numUpDnArmsLine.ValueChanged += new System.EventHandler(this.numUpDnArmsLine_ValueChanged);
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(252, 18);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(49, 14);
			this.label29.TabIndex = 68;
			this.label29.Text = "页. 第";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(46, 54);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(35, 14);
			this.label23.TabIndex = 57;
			this.label23.Text = "种类";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(29, 77);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(14, 14);
			this.label21.TabIndex = 55;
			this.label21.Text = "1";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(33, 18);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(161, 14);
			this.label20.TabIndex = 53;
			this.label20.Text = "护石添加起始位置：  第";
			// 
			// tabPageCat
			// 
			this.tabPageCat.Controls.Add(this.cmbBoxCatList);
			this.tabPageCat.Controls.Add(this.label58);
			this.tabPageCat.Controls.Add(this.panel1);
			this.tabPageCat.Controls.Add(this.groupBox5);
			this.tabPageCat.ForeColor = System.Drawing.SystemColors.ControlText;
			this.tabPageCat.Location = new System.Drawing.Point(4, 24);
			this.tabPageCat.Name = "tabPageCat";
			this.tabPageCat.Size = new System.Drawing.Size(557, 384);
			this.tabPageCat.TabIndex = 2;
			this.tabPageCat.Text = "随从猫";
			this.tabPageCat.UseVisualStyleBackColor = true;
			// 
			// cmbBoxCatList
			// 
			this.cmbBoxCatList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBoxCatList.FormattingEnabled = true;
			this.cmbBoxCatList.Items.AddRange(new object[] {
			        "00（13种）",
			        "01（11种）",
			        "02（10种）",
			        "03（9种）",
			        "04（11种）",
			        "05（10种）",
			        "06（9种）",
			        "首领专有（8种）"});
			this.cmbBoxCatList.Location = new System.Drawing.Point(94, 18);
			this.cmbBoxCatList.Name = "cmbBoxCatList";
			this.cmbBoxCatList.Size = new System.Drawing.Size(151, 22);
			this.cmbBoxCatList.TabIndex = 17;
			this.cmbBoxCatList.SelectedIndexChanged += new System.EventHandler(this.cmbBoxCatList_SelectedIndexChanged);
			// 
			// label58
			// 
			this.label58.AutoSize = true;
			this.label58.Location = new System.Drawing.Point(24, 21);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(63, 14);
			this.label58.TabIndex = 16;
			this.label58.Text = "猫列表：";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.bttnCatModifyOK);
			this.panel1.Controls.Add(this.label57);
			this.panel1.Controls.Add(this.label22);
			this.panel1.Controls.Add(this.cmbBoxActOrSklList);
			this.panel1.Controls.Add(this.rdBttonSkills1);
			this.panel1.Controls.Add(this.rdBttonSkills0);
			this.panel1.Controls.Add(this.label59);
			this.panel1.Controls.Add(this.cmbBoxActOrSklType);
			this.panel1.Location = new System.Drawing.Point(268, 18);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(275, 350);
			this.panel1.TabIndex = 15;
			this.panel1.Click += new System.EventHandler(this.panel1_Click);
			// 
			// bttnCatModifyOK
			// 
			this.bttnCatModifyOK.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.bttnCatModifyOK.ForeColor = System.Drawing.Color.Firebrick;
			this.bttnCatModifyOK.Location = new System.Drawing.Point(21, 240);
			this.bttnCatModifyOK.Name = "bttnCatModifyOK";
			this.bttnCatModifyOK.Size = new System.Drawing.Size(93, 48);
			this.bttnCatModifyOK.TabIndex = 21;
			this.bttnCatModifyOK.Text = "确认修改\r\n行动技能";
			this.bttnCatModifyOK.UseVisualStyleBackColor = true;
			this.bttnCatModifyOK.Click += new System.EventHandler(this.bttnCatModifyOK_Click);
			// 
			// label57
			// 
			this.label57.AutoSize = true;
			this.label57.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label57.Location = new System.Drawing.Point(4, 201);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(113, 24);
			this.label57.TabIndex = 20;
			this.label57.Text = "　最后一个可修改项\r\n为传授行动或技能。";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label22.Location = new System.Drawing.Point(4, 123);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(113, 72);
			this.label22.TabIndex = 19;
			this.label22.Text = "〖注意〗\r\n　　修改能力倾向或\r\n组合类型后，支援行\r\n动和技能都要认真修\r\n改！出错引起的问题\r\n本人概不负责！\r\n";
			// 
			// cmbBoxActOrSklList
			// 
			this.cmbBoxActOrSklList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBoxActOrSklList.FormattingEnabled = true;
			this.cmbBoxActOrSklList.Location = new System.Drawing.Point(130, 308);
			this.cmbBoxActOrSklList.Name = "cmbBoxActOrSklList";
			this.cmbBoxActOrSklList.Size = new System.Drawing.Size(133, 22);
			this.cmbBoxActOrSklList.TabIndex = 18;
			this.cmbBoxActOrSklList.Visible = false;
			this.cmbBoxActOrSklList.SelectedIndexChanged += new System.EventHandler(this.cmbBoxActOrSklList_SelectedIndexChanged);
			this.cmbBoxActOrSklList.MouseLeave += new System.EventHandler(this.cmbBoxActOrSklList_MouseLeave);
			// 
			// rdBttonSkills1
			// 
			this.rdBttonSkills1.AutoSize = true;
			this.rdBttonSkills1.Location = new System.Drawing.Point(21, 34);
			this.rdBttonSkills1.Name = "rdBttonSkills1";
			this.rdBttonSkills1.Size = new System.Drawing.Size(53, 18);
			this.rdBttonSkills1.TabIndex = 2;
			this.rdBttonSkills1.Text = "技能";
			this.rdBttonSkills1.UseVisualStyleBackColor = true;
			this.rdBttonSkills1.Click += new System.EventHandler(this.rdBttonAct_Skl_Click);
			// 
			// rdBttonSkills0
			// 
			this.rdBttonSkills0.AutoSize = true;
			this.rdBttonSkills0.Location = new System.Drawing.Point(21, 10);
			this.rdBttonSkills0.Name = "rdBttonSkills0";
			this.rdBttonSkills0.Size = new System.Drawing.Size(81, 18);
			this.rdBttonSkills0.TabIndex = 1;
			this.rdBttonSkills0.Text = "支援行动";
			this.rdBttonSkills0.UseVisualStyleBackColor = true;
			this.rdBttonSkills0.Click += new System.EventHandler(this.rdBttonAct_Skl_Click);
			// 
			// label59
			// 
			this.label59.AutoSize = true;
			this.label59.Location = new System.Drawing.Point(18, 67);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(77, 14);
			this.label59.TabIndex = 5;
			this.label59.Text = "组合类型：";
			// 
			// cmbBoxActOrSklType
			// 
			this.cmbBoxActOrSklType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBoxActOrSklType.FormattingEnabled = true;
			this.cmbBoxActOrSklType.Location = new System.Drawing.Point(6, 86);
			this.cmbBoxActOrSklType.Name = "cmbBoxActOrSklType";
			this.cmbBoxActOrSklType.Size = new System.Drawing.Size(108, 22);
			this.cmbBoxActOrSklType.TabIndex = 6;
			this.cmbBoxActOrSklType.SelectedIndexChanged += new System.EventHandler(this.cmbBoxActOrSklType_SelectedIndexChanged);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.numUpDnCatGrade);
			this.groupBox5.Controls.Add(this.txtBoxNamedPerson);
			this.groupBox5.Controls.Add(this.label56);
			this.groupBox5.Controls.Add(this.txtBoxIntroduction);
			this.groupBox5.Controls.Add(this.label55);
			this.groupBox5.Controls.Add(this.cmbBoxTarget);
			this.groupBox5.Controls.Add(this.label54);
			this.groupBox5.Controls.Add(this.numUpDnLoveIndex);
			this.groupBox5.Controls.Add(this.label53);
			this.groupBox5.Controls.Add(this.cmbBoxCatSenseType);
			this.groupBox5.Controls.Add(this.label38);
			this.groupBox5.Controls.Add(this.label19);
			this.groupBox5.Controls.Add(this.numUpDnCatExpPoint);
			this.groupBox5.Controls.Add(this.label18);
			this.groupBox5.Controls.Add(this.txtBoxCatName);
			this.groupBox5.Controls.Add(this.label17);
			this.groupBox5.Location = new System.Drawing.Point(17, 52);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(245, 314);
			this.groupBox5.TabIndex = 0;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "基本信息";
			// 
			// numUpDnCatGrade
			// 
			this.numUpDnCatGrade.Location = new System.Drawing.Point(91, 90);
			this.numUpDnCatGrade.Maximum = new decimal(new int[] {
			        99,
			        0,
			        0,
			        0});
			this.numUpDnCatGrade.Name = "numUpDnCatGrade";
			this.numUpDnCatGrade.Size = new System.Drawing.Size(113, 23);
			this.numUpDnCatGrade.TabIndex = 16;
			this.numUpDnCatGrade.ValueChanged += new System.EventHandler(this.numUpDnCatGrade_ValueChanged);
			// 
			// txtBoxNamedPerson
			// 
			this.txtBoxNamedPerson.Location = new System.Drawing.Point(77, 279);
			this.txtBoxNamedPerson.MaxLength = 30;
			this.txtBoxNamedPerson.Name = "txtBoxNamedPerson";
			this.txtBoxNamedPerson.Size = new System.Drawing.Size(151, 23);
			this.txtBoxNamedPerson.TabIndex = 15;
			this.txtBoxNamedPerson.Leave += new System.EventHandler(this.txtBoxNamedPerson_Leave);
			// 
			// label56
			// 
			this.label56.AutoSize = true;
			this.label56.Location = new System.Drawing.Point(7, 282);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(63, 14);
			this.label56.TabIndex = 14;
			this.label56.Text = "命名者：";
			// 
			// txtBoxIntroduction
			// 
			this.txtBoxIntroduction.Location = new System.Drawing.Point(77, 201);
			this.txtBoxIntroduction.MaxLength = 60;
			this.txtBoxIntroduction.Multiline = true;
			this.txtBoxIntroduction.Name = "txtBoxIntroduction";
			this.txtBoxIntroduction.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtBoxIntroduction.Size = new System.Drawing.Size(152, 72);
			this.txtBoxIntroduction.TabIndex = 13;
			this.txtBoxIntroduction.Leave += new System.EventHandler(this.txtBoxIntroduction_Leave);
			// 
			// label55
			// 
			this.label55.AutoSize = true;
			this.label55.Location = new System.Drawing.Point(22, 206);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(49, 14);
			this.label55.TabIndex = 12;
			this.label55.Text = "介绍：";
			// 
			// cmbBoxTarget
			// 
			this.cmbBoxTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBoxTarget.FormattingEnabled = true;
			this.cmbBoxTarget.Items.AddRange(new object[] {
			        "------",
			        "小型一筋",
			        "小型优先",
			        "平衡",
			        "大型优先",
			        "大型一筋"});
			this.cmbBoxTarget.Location = new System.Drawing.Point(91, 173);
			this.cmbBoxTarget.Name = "cmbBoxTarget";
			this.cmbBoxTarget.Size = new System.Drawing.Size(111, 22);
			this.cmbBoxTarget.TabIndex = 11;
			this.cmbBoxTarget.SelectedIndexChanged += new System.EventHandler(this.cmbBoxTarget_SelectedIndexChanged);
			// 
			// label54
			// 
			this.label54.AutoSize = true;
			this.label54.Location = new System.Drawing.Point(8, 176);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(77, 14);
			this.label54.TabIndex = 10;
			this.label54.Text = "目标倾向：";
			// 
			// numUpDnLoveIndex
			// 
			this.numUpDnLoveIndex.Location = new System.Drawing.Point(91, 144);
			this.numUpDnLoveIndex.Maximum = new decimal(new int[] {
			        99,
			        0,
			        0,
			        0});
			this.numUpDnLoveIndex.Name = "numUpDnLoveIndex";
			this.numUpDnLoveIndex.Size = new System.Drawing.Size(113, 23);
			this.numUpDnLoveIndex.TabIndex = 9;
			this.numUpDnLoveIndex.ValueChanged += new System.EventHandler(this.numUpDnLoveIndex_ValueChanged);
			// 
			// label53
			// 
			this.label53.AutoSize = true;
			this.label53.Location = new System.Drawing.Point(22, 146);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(63, 14);
			this.label53.TabIndex = 8;
			this.label53.Text = "亲密度：";
			// 
			// cmbBoxCatSenseType
			// 
			this.cmbBoxCatSenseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBoxCatSenseType.FormattingEnabled = true;
			this.cmbBoxCatSenseType.Items.AddRange(new object[] {
			        "首领",
			        "战斗",
			        "防御",
			        "辅助",
			        "回复",
			        "爆破",
			        "采集"});
			this.cmbBoxCatSenseType.Location = new System.Drawing.Point(91, 116);
			this.cmbBoxCatSenseType.Name = "cmbBoxCatSenseType";
			this.cmbBoxCatSenseType.Size = new System.Drawing.Size(111, 22);
			this.cmbBoxCatSenseType.TabIndex = 7;
			this.cmbBoxCatSenseType.SelectedIndexChanged += new System.EventHandler(this.cmbBoxCatSenseType_Changed);
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(8, 119);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(77, 14);
			this.label38.TabIndex = 6;
			this.label38.Text = "能力倾向：";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(33, 91);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(49, 14);
			this.label19.TabIndex = 4;
			this.label19.Text = "等级：";
			// 
			// numUpDnCatExpPoint
			// 
			this.numUpDnCatExpPoint.Increment = new decimal(new int[] {
			        50,
			        0,
			        0,
			        0});
			this.numUpDnCatExpPoint.Location = new System.Drawing.Point(91, 63);
			this.numUpDnCatExpPoint.Maximum = new decimal(new int[] {
			        199999999,
			        0,
			        0,
			        0});
			this.numUpDnCatExpPoint.Name = "numUpDnCatExpPoint";
			this.numUpDnCatExpPoint.Size = new System.Drawing.Size(113, 23);
			this.numUpDnCatExpPoint.TabIndex = 3;
			this.numUpDnCatExpPoint.ValueChanged += new System.EventHandler(this.numUpDnCatExpPoint_ValueChanged);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(22, 65);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(63, 14);
			this.label18.TabIndex = 2;
			this.label18.Text = "经验值：";
			// 
			// txtBoxCatName
			// 
			this.txtBoxCatName.Location = new System.Drawing.Point(77, 30);
			this.txtBoxCatName.MaxLength = 30;
			this.txtBoxCatName.Name = "txtBoxCatName";
			this.txtBoxCatName.Size = new System.Drawing.Size(152, 23);
			this.txtBoxCatName.TabIndex = 1;
			this.txtBoxCatName.Leave += new System.EventHandler(this.txtBoxCatName_Leave);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(22, 35);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(49, 14);
			this.label17.TabIndex = 0;
			this.label17.Text = "猫名：";
			// 
			// tabPageQuest
			// 
			this.tabPageQuest.Controls.Add(this.listViewQuests);
			this.tabPageQuest.Controls.Add(this.buttonOutputCurrQuest);
			this.tabPageQuest.Controls.Add(this.buttonDelCurrQuest);
			this.tabPageQuest.Controls.Add(this.buttonInputCurrQuest);
			this.tabPageQuest.Controls.Add(this.buttonOutputAllQuest);
			this.tabPageQuest.Controls.Add(this.buttonReadQuest);
			this.tabPageQuest.Location = new System.Drawing.Point(4, 24);
			this.tabPageQuest.Name = "tabPageQuest";
			this.tabPageQuest.Size = new System.Drawing.Size(557, 384);
			this.tabPageQuest.TabIndex = 4;
			this.tabPageQuest.Text = "配信任务";
			this.tabPageQuest.UseVisualStyleBackColor = true;
			// 
			// listViewQuests
			// 
			this.listViewQuests.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			            | System.Windows.Forms.AnchorStyles.Left)));
			this.listViewQuests.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			        this.columnHeader1,
			        this.columnHeader2,
			        this.columnHeader3,
			        this.columnHeader4,
			        this.columnHeader5});
			this.listViewQuests.FullRowSelect = true;
			this.listViewQuests.GridLines = true;
			this.listViewQuests.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listViewQuests.Location = new System.Drawing.Point(17, 21);
			this.listViewQuests.Name = "listViewQuests";
			this.listViewQuests.Size = new System.Drawing.Size(346, 346);
			this.listViewQuests.TabIndex = 6;
			this.listViewQuests.UseCompatibleStateImageBehavior = false;
			this.listViewQuests.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "序列";
			this.columnHeader1.Width = 49;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "地址";
			this.columnHeader2.Width = 78;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "任务编号";
			this.columnHeader3.Width = 91;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "识别码";
			this.columnHeader4.Width = 64;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "ARC长度";
			// 
			// buttonOutputCurrQuest
			// 
			this.buttonOutputCurrQuest.Location = new System.Drawing.Point(383, 215);
			this.buttonOutputCurrQuest.Name = "buttonOutputCurrQuest";
			this.buttonOutputCurrQuest.Size = new System.Drawing.Size(147, 47);
			this.buttonOutputCurrQuest.TabIndex = 5;
			this.buttonOutputCurrQuest.Text = "导出指定配信任务";
			this.buttonOutputCurrQuest.UseVisualStyleBackColor = true;
			this.buttonOutputCurrQuest.Click += new System.EventHandler(this.buttonOutputCurrQuest_Click);
			// 
			// buttonDelCurrQuest
			// 
			this.buttonDelCurrQuest.Location = new System.Drawing.Point(383, 320);
			this.buttonDelCurrQuest.Name = "buttonDelCurrQuest";
			this.buttonDelCurrQuest.Size = new System.Drawing.Size(147, 47);
			this.buttonDelCurrQuest.TabIndex = 4;
			this.buttonDelCurrQuest.Text = "删除选择的配信";
			this.buttonDelCurrQuest.UseVisualStyleBackColor = true;
			this.buttonDelCurrQuest.Click += new System.EventHandler(this.buttonDelCurrQuest_Click);
			// 
			// buttonInputCurrQuest
			// 
			this.buttonInputCurrQuest.Location = new System.Drawing.Point(383, 162);
			this.buttonInputCurrQuest.Name = "buttonInputCurrQuest";
			this.buttonInputCurrQuest.Size = new System.Drawing.Size(147, 47);
			this.buttonInputCurrQuest.TabIndex = 3;
			this.buttonInputCurrQuest.Text = "导入任务到指定处";
			this.buttonInputCurrQuest.UseVisualStyleBackColor = true;
			this.buttonInputCurrQuest.Click += new System.EventHandler(this.buttonWriteCurrQuest_Click);
			// 
			// buttonOutputAllQuest
			// 
			this.buttonOutputAllQuest.Location = new System.Drawing.Point(383, 76);
			this.buttonOutputAllQuest.Name = "buttonOutputAllQuest";
			this.buttonOutputAllQuest.Size = new System.Drawing.Size(147, 47);
			this.buttonOutputAllQuest.TabIndex = 2;
			this.buttonOutputAllQuest.Text = "导出所有配信任务";
			this.buttonOutputAllQuest.UseVisualStyleBackColor = true;
			this.buttonOutputAllQuest.Click += new System.EventHandler(this.buttonOutputAllQuest_Click);
			// 
			// buttonReadQuest
			// 
			this.buttonReadQuest.Location = new System.Drawing.Point(383, 23);
			this.buttonReadQuest.Name = "buttonReadQuest";
			this.buttonReadQuest.Size = new System.Drawing.Size(147, 47);
			this.buttonReadQuest.TabIndex = 0;
			this.buttonReadQuest.Text = "显示配信任务列表";
			this.buttonReadQuest.UseVisualStyleBackColor = true;
			this.buttonReadQuest.Click += new System.EventHandler(this.buttonReadQuest_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.radioBttnHunter2);
			this.groupBox1.Controls.Add(this.radioBttnHunter1);
			this.groupBox1.Controls.Add(this.radioBttnHunter0);
			this.groupBox1.Location = new System.Drawing.Point(9, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(246, 53);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			// 
			// radioBttnHunter2
			// 
			this.radioBttnHunter2.AutoSize = true;
			this.radioBttnHunter2.Location = new System.Drawing.Point(163, 21);
			this.radioBttnHunter2.Name = "radioBttnHunter2";
			this.radioBttnHunter2.Size = new System.Drawing.Size(67, 18);
			this.radioBttnHunter2.TabIndex = 2;
			this.radioBttnHunter2.Text = "猎人-3";
			this.radioBttnHunter2.UseVisualStyleBackColor = true;
			this.radioBttnHunter2.CheckedChanged += new System.EventHandler(this.radioBttnHunter_CheckedChanged);
			// 
			// radioBttnHunter1
			// 
			this.radioBttnHunter1.AutoSize = true;
			this.radioBttnHunter1.Location = new System.Drawing.Point(90, 21);
			this.radioBttnHunter1.Name = "radioBttnHunter1";
			this.radioBttnHunter1.Size = new System.Drawing.Size(67, 18);
			this.radioBttnHunter1.TabIndex = 1;
			this.radioBttnHunter1.Text = "猎人-2";
			this.radioBttnHunter1.UseVisualStyleBackColor = true;
			this.radioBttnHunter1.CheckedChanged += new System.EventHandler(this.radioBttnHunter_CheckedChanged);
			// 
			// radioBttnHunter0
			// 
			this.radioBttnHunter0.AutoSize = true;
			this.radioBttnHunter0.Location = new System.Drawing.Point(17, 21);
			this.radioBttnHunter0.Name = "radioBttnHunter0";
			this.radioBttnHunter0.Size = new System.Drawing.Size(67, 18);
			this.radioBttnHunter0.TabIndex = 0;
			this.radioBttnHunter0.Text = "猎人-1";
			this.radioBttnHunter0.UseVisualStyleBackColor = true;
			this.radioBttnHunter0.CheckedChanged += new System.EventHandler(this.radioBttnHunter_CheckedChanged);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// buttonOpenFile
			// 
			this.buttonOpenFile.Location = new System.Drawing.Point(392, 11);
			this.buttonOpenFile.Name = "buttonOpenFile";
			this.buttonOpenFile.Size = new System.Drawing.Size(77, 44);
			this.buttonOpenFile.TabIndex = 2;
			this.buttonOpenFile.Text = "打开存档";
			this.buttonOpenFile.UseVisualStyleBackColor = true;
			this.buttonOpenFile.Click += new System.EventHandler(this.buttonOpenFile_Click);
			// 
			// buttonSaveFile
			// 
			this.buttonSaveFile.Location = new System.Drawing.Point(263, 12);
			this.buttonSaveFile.Name = "buttonSaveFile";
			this.buttonSaveFile.Size = new System.Drawing.Size(109, 44);
			this.buttonSaveFile.TabIndex = 3;
			this.buttonSaveFile.Text = "保存当前数据";
			this.buttonSaveFile.UseVisualStyleBackColor = true;
			this.buttonSaveFile.Click += new System.EventHandler(this.buttonSaveFile_Click);
			// 
			// buttonCloseFile
			// 
			this.buttonCloseFile.Location = new System.Drawing.Point(475, 11);
			this.buttonCloseFile.Name = "buttonCloseFile";
			this.buttonCloseFile.Size = new System.Drawing.Size(77, 44);
			this.buttonCloseFile.TabIndex = 4;
			this.buttonCloseFile.Text = "关闭存档";
			this.buttonCloseFile.UseVisualStyleBackColor = true;
			this.buttonCloseFile.Click += new System.EventHandler(this.buttonCloseFile_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			        this.toolStripStatusLabel2,
			        this.toolStripStatusLabel1});
			this.statusStrip1.Location = new System.Drawing.Point(0, 477);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(573, 22);
			this.statusStrip1.TabIndex = 5;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// toolStripStatusLabel2
			// 
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.Size = new System.Drawing.Size(44, 17);
			this.toolStripStatusLabel2.Text = "提示：";
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(32, 17);
			this.toolStripStatusLabel1.Text = "状态";
			this.toolStripStatusLabel1.TextChanged += new System.EventHandler(this.toolStripStatusLabel1_TextChanged);
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(573, 499);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.buttonCloseFile);
			this.Controls.Add(this.buttonSaveFile);
			this.Controls.Add(this.buttonOpenFile);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.tabControl1);
			this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MainForm";
			this.Text = "MHX存档修改 0.8.6（SampleDev）";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnMoney)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnUnionPoint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnFarmPoint)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnTaskNum4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnTaskNum3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnTaskNum2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnTaskNum1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnTaskNum0)).EndInit();
			this.tabPageItems.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnItemsPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnItemsLine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnItemNum0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnItemNum9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnItemNum8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnItemNum1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnItemNum7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnItemNum2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnItemNum6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnItemNum3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnItemNum5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnItemNum4)).EndInit();
			this.tabPageStone.ResumeLayout(false);
			this.tabPageStone.PerformLayout();
			this.panelCrystal.ResumeLayout(false);
			this.panelCrystal.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnCrystalSkill1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnCrystalSkill0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnCrystalSlot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnArmsPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnArmsLine)).EndInit();
			this.tabPageCat.ResumeLayout(false);
			this.tabPageCat.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnCatGrade)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnLoveIndex)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnCatExpPoint)).EndInit();
			this.tabPageQuest.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Owns timer1, which is constructed with this container, so disposing it also stops and
		/// releases the timer.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.CheckBox chkBoxKeepHunName;
		private System.Windows.Forms.Button bttnDeleteHunter;
		private System.Windows.Forms.Button bttnInputHunter;
		private System.Windows.Forms.Button bttnBackupHunter;
		private System.Windows.Forms.GroupBox groupBox4;
		/// <summary>
		/// Caps input at 20 characters through MaxLength; the Leave handler, not each keystroke,
		/// receives the edited name.
		/// </summary>
		private System.Windows.Forms.TextBox textBoxHunterName;
		/// <summary>
		/// The two gender radios share one Click handler and do not use CheckedChanged, so only
		/// user clicks reach it, not programmatic changes to Checked.
		/// </summary>
		private System.Windows.Forms.RadioButton rdBttnGenderFM;
		private System.Windows.Forms.RadioButton rdBttnGenderM;
		/// <summary>
		/// Range 0 to 9,999,999 in steps of 500; numUpDnFarmPoint has the same limits, while
		/// numUpDnUnionPoint allows up to 199,999,999.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numUpDnMoney;
		private System.Windows.Forms.NumericUpDown numUpDnUnionPoint;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown numUpDnFarmPoint;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// Starts as "0". It sits beside the five numUpDnTaskNum spinners, each 0 to 9999, which
		/// all report to one shared ValueChanged handler.
		/// </summary>
		private System.Windows.Forms.Label label1TaskNumCount;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown numUpDnTaskNum4;
		private System.Windows.Forms.NumericUpDown numUpDnTaskNum3;
		private System.Windows.Forms.NumericUpDown numUpDnTaskNum2;
		private System.Windows.Forms.NumericUpDown numUpDnTaskNum1;
		private System.Windows.Forms.NumericUpDown numUpDnTaskNum0;
		private System.Windows.Forms.TabPage tabPageItems;
		private System.Windows.Forms.Button bttnAllItem99;
		private System.Windows.Forms.GroupBox groupBox3;
		/// <summary>
		/// Hidden by default and placed at the bottom of the group. It is the only editable name
		/// control here, because all ten textBoxItemName rows are read-only and report only
		/// MouseEnter.
		/// </summary>
		private System.Windows.Forms.ComboBox cBoxItemName;
		private System.Windows.Forms.TextBox textBoxItemName9;
		private System.Windows.Forms.TextBox textBoxItemName8;
		private System.Windows.Forms.TextBox textBoxItemName7;
		private System.Windows.Forms.TextBox textBoxItemName6;
		private System.Windows.Forms.TextBox textBoxItemName5;
		private System.Windows.Forms.TextBox textBoxItemName4;
		private System.Windows.Forms.TextBox textBoxItemName3;
		private System.Windows.Forms.TextBox textBoxItemName2;
		private System.Windows.Forms.TextBox textBoxItemName1;
		private System.Windows.Forms.TextBox textBoxItemName0;
		/// <summary>
		/// With Maximum 139 and LargeChange 1, the user can reach values 0 through 139. That is 140
		/// positions, the same count as 14 pages (numUpDnItemsPage, 1 to 14) times 10 rows
		/// (numUpDnItemsLine, 1 to 10). vScrBarArms uses identical limits with numUpDnArmsPage and
		/// numUpDnArmsLine.
		/// </summary>
		private System.Windows.Forms.VScrollBar vScrBarItem;
		private System.Windows.Forms.NumericUpDown numUpDnItemsPage;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.NumericUpDown numUpDnItemsLine;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label40;
		/// <summary>
		/// The ten item count spinners range 0 to 99 in steps of 5 and share one ValueChanged
		/// handler, so the handler must tell them apart by sender.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numUpDnItemNum0;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.NumericUpDown numUpDnItemNum9;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.NumericUpDown numUpDnItemNum8;
		private System.Windows.Forms.NumericUpDown numUpDnItemNum1;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.NumericUpDown numUpDnItemNum7;
		private System.Windows.Forms.NumericUpDown numUpDnItemNum2;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.NumericUpDown numUpDnItemNum6;
		private System.Windows.Forms.NumericUpDown numUpDnItemNum3;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.NumericUpDown numUpDnItemNum5;
		private System.Windows.Forms.NumericUpDown numUpDnItemNum4;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.TabPage tabPageStone;
		/// <summary>
		/// Starts invisible; its VisibleChanged handler is the hook that runs whenever other code
		/// shows or hides it.
		/// </summary>
		private System.Windows.Forms.Panel panelCrystal;
		private System.Windows.Forms.ComboBox cmbBoxCrystalSkill1;
		private System.Windows.Forms.ComboBox cmbBoxCrystalSkill0;
		/// <summary>
		/// A drop-down list, so only the eight listed entries can be chosen. Index 0 is a dash
		/// placeholder, and the seven talisman kinds follow at indices 1 to 7.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbBoxCryType;
		private System.Windows.Forms.Label label15;
		/// <summary>
		/// Minimum is built from the int array {15, 0, 0, int.MinValue}. The set sign bit in the
		/// last element makes it -15, so both crystal skill spinners span -15 to 20.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numUpDnCrystalSkill1;
		private System.Windows.Forms.NumericUpDown numUpDnCrystalSkill0;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.NumericUpDown numUpDnCrystalSlot;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label16;
		/// <summary>
		/// The ten txtBoxArmsStr rows are read-only multiline boxes sharing Click, MouseEnter and
		/// MouseLeave handlers. The ten chkBoxArmsType boxes share one Click handler.
		/// </summary>
		private System.Windows.Forms.TextBox txtBoxArmsStr0;
		private System.Windows.Forms.TextBox txtBoxArmsStr1;
		private System.Windows.Forms.TextBox txtBoxArmsStr2;
		private System.Windows.Forms.TextBox txtBoxArmsStr3;
		private System.Windows.Forms.TextBox txtBoxArmsStr4;
		private System.Windows.Forms.TextBox txtBoxArmsStr5;
		private System.Windows.Forms.TextBox txtBoxArmsStr6;
		private System.Windows.Forms.TextBox txtBoxArmsStr7;
		private System.Windows.Forms.TextBox txtBoxArmsStr8;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.CheckBox chkBoxArmsType1;
		private System.Windows.Forms.TextBox txtBoxArmsStr9;
		private System.Windows.Forms.CheckBox chkBoxArmsType9;
		private System.Windows.Forms.CheckBox chkBoxArmsType8;
		private System.Windows.Forms.CheckBox chkBoxArmsType7;
		private System.Windows.Forms.CheckBox chkBoxArmsType6;
		private System.Windows.Forms.CheckBox chkBoxArmsType5;
		private System.Windows.Forms.CheckBox chkBoxArmsType4;
		private System.Windows.Forms.CheckBox chkBoxArmsType3;
		private System.Windows.Forms.CheckBox chkBoxArmsType2;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.VScrollBar vScrBarArms;
		private System.Windows.Forms.CheckBox chkBoxArmsType0;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.NumericUpDown numUpDnArmsPage;
		private System.Windows.Forms.NumericUpDown numUpDnArmsLine;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TabPage tabPageCat;
		private System.Windows.Forms.ComboBox cmbBoxCatList;
		private System.Windows.Forms.Label label58;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button bttnCatModifyOK;
		private System.Windows.Forms.Label label57;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.ComboBox cmbBoxActOrSklList;
		private System.Windows.Forms.RadioButton rdBttonSkills1;
		private System.Windows.Forms.RadioButton rdBttonSkills0;
		private System.Windows.Forms.Label label59;
		private System.Windows.Forms.ComboBox cmbBoxActOrSklType;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.NumericUpDown numUpDnCatGrade;
		private System.Windows.Forms.TextBox txtBoxNamedPerson;
		private System.Windows.Forms.Label label56;
		private System.Windows.Forms.TextBox txtBoxIntroduction;
		private System.Windows.Forms.Label label55;
		/// <summary>
		/// A drop-down list where index 0 is a dash placeholder and the five targeting choices sit
		/// at indices 1 to 5.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbBoxTarget;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.NumericUpDown numUpDnLoveIndex;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.ComboBox cmbBoxCatSenseType;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.NumericUpDown numUpDnCatExpPoint;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox txtBoxCatName;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TabPage tabPageQuest;
		/// <summary>
		/// Details view with five fixed-width columns and non-clickable headers, so clicking a
		/// header never re-sorts the rows. Full-row select lets a selected item stand for the whole
		/// record.
		/// </summary>
		private System.Windows.Forms.ListView listViewQuests;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.Button buttonOutputCurrQuest;
		private System.Windows.Forms.Button buttonDelCurrQuest;
		private System.Windows.Forms.Button buttonInputCurrQuest;
		private System.Windows.Forms.Button buttonOutputAllQuest;
		private System.Windows.Forms.Button buttonReadQuest;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// All three hunter radios share CheckedChanged, which WinForms raises for the radio being
		/// unchecked as well as the one being checked. One switch therefore calls the handler
		/// twice.
		/// </summary>
		private System.Windows.Forms.RadioButton radioBttnHunter2;
		private System.Windows.Forms.RadioButton radioBttnHunter1;
		private System.Windows.Forms.RadioButton radioBttnHunter0;
		/// <summary>
		/// Its FileName is preset to "openFileDialog1", which appears in the name box unless a
		/// caller replaces it before showing the dialog.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.Button buttonOpenFile;
		private System.Windows.Forms.Button buttonSaveFile;
		private System.Windows.Forms.Button buttonCloseFile;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		/// <summary>
		/// Enabled at construction with a 1000 ms interval, so Tick fires about once per second on
		/// the UI thread as soon as the message loop runs, whether or not a save is open.
		/// </summary>
		private System.Windows.Forms.Timer timer1;

	    #endregion
	}
}
