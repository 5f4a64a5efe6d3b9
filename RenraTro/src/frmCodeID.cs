/*
 * Edits the table of two-byte barcode identification characters and its enable flag, both held in
 * frmMain.zacFile.ccd, and marks the project unsaved after each change. On load, Initialize
 * extends cbxID to 256 entries so that each item's index is its byte value. It then maps the 38
 * designer labels into the lblID grid and fills them from the stored bytes. Clicking a grid label
 * moves the single hidden combo over it; picking an item writes the byte back through the row and
 * column saved in idxID and hides the combo, while losing focus or clicking elsewhere hides it
 * with nothing written. The btnType_1 and btnClear buttons rewrite every row, in both the data and
 * the labels, from a fixed byte table or to zero, and the shared setting flag lets the handlers
 * tell control changes made by code from user edits.
 */
namespace RenraTro;

using System;

using System.ComponentModel;

using System.Windows.Forms;


/// <summary>
/// All data is read from and written to the shared frmMain.zacFile, so it must already be loaded
/// before this form's Load runs.
/// </summary>
public class frmCodeID : Form
{

	private IContainer components;

	private CheckBox chkCode_Enable;

	private Panel panCode;

	private Label lblID_Matrix25;

	private Button btnType_1;

	private Button btnClear;

	private Label lblID_TELEPEN;

	private Label lblID_RSS14E;

	private Label lblID_RSS14L;

	private Label lblID_C93;

	private Label lblID_C128;

	private Label lblID_RSS14;

	private Label lblID_C11;

	private Label lblID_D25;

	private Label lblID_S25;

	private Label lblID_MSI;

	private Label lblID_CODABAR;

	private Label lblID_EAN8;

	private Label lblID_EAN13;

	private Label lblID_UPCA;

	private Label lblID_UPCE;

	private Label lblID_CP25;

	private Label lblID_I25;

	private Label lblID_C39;

	private ImageList imlMain;

	private Label lblID_0_0;

	private Label lblID_0_1;

	private ComboBox cbxID;

	private Button btnFocus;

	private Label lblID_9_1;

	private Label lblID_9_0;

	private Label lblID_8_1;

	private Label lblID_8_0;

	private Label lblID_7_1;

	private Label lblID_7_0;

	private Label lblID_6_1;

	private Label lblID_6_0;

	private Label lblID_5_1;

	private Label lblID_5_0;

	private Label lblID_4_1;

	private Label lblID_4_0;

	private Label lblID_3_1;

	private Label lblID_3_0;

	private Label lblID_2_1;

	private Label lblID_2_0;

	private Label lblID_1_1;

	private Label lblID_1_0;

	private Label lblID_18_1;

	private Label lblID_18_0;

	private Label lblID_17_1;

	private Label lblID_17_0;

	private Label lblID_16_1;

	private Label lblID_16_0;

	private Label lblID_15_1;

	private Label lblID_15_0;

	private Label lblID_14_1;

	private Label lblID_14_0;

	private Label lblID_13_1;

	private Label lblID_13_0;

	private Label lblID_12_1;

	private Label lblID_12_0;

	private Label lblID_11_1;

	private Label lblID_11_0;

	private Label lblID_10_1;

	private Label lblID_10_0;

	/// <summary>
	/// Each row i holds the labels for ccd.codeid[i]. Column 0 is the first identifier character
	/// and column 1 the second. The loops run to codeid.Length, so codeid must not have more than
	/// 19 entries.
	/// </summary>
	private Label[,] lblID = new Label[19, 2];

	/// <summary>
	/// While true, control changes made by code are not written back to zacFile and do not mark the
	/// project unsaved. It also keeps cbxID_Leave from hiding the combo.
	/// </summary>
	private bool setting;

	/// <summary>
	/// The grid label the combo is currently editing; it is null until the first grid click, and
	/// cbxID_SelectedIndexChanged writes nothing while it is null.
	/// </summary>
	private Label lblFocus;

	private int[] table = new int[18]
	{
		0, 4, -1, 9, 12, 11, 10, 6, 8, 7,
		14, -1, 3, -1, -1, -1, -1, -1
	};

	/// <summary>
	/// Row and column of the label being edited, read by cbxID_SelectedIndexChanged.
	/// </summary>
	private int[] idxID = new int[2];

	/// <summary>
	/// The designer container owns imlMain, so disposing it here releases the image list before the
	/// base form disposes its controls.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// All 38 grid labels send Click to lblID_Click, while the name labels, the panel, the checkbox
	/// and the form itself send Click to lblOther_Click, so a click outside the grid closes the
	/// editor. panCode starts disabled, and cbxID starts hidden as a DropDownList, so only list
	/// items can be chosen.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCodeID));
		this.chkCode_Enable = new System.Windows.Forms.CheckBox();
		this.panCode = new System.Windows.Forms.Panel();
		this.cbxID = new System.Windows.Forms.ComboBox();
		this.lblID_18_1 = new System.Windows.Forms.Label();
		this.lblID_18_0 = new System.Windows.Forms.Label();
		this.lblID_17_1 = new System.Windows.Forms.Label();
		this.lblID_17_0 = new System.Windows.Forms.Label();
		this.lblID_16_1 = new System.Windows.Forms.Label();
		this.lblID_16_0 = new System.Windows.Forms.Label();
		this.lblID_15_1 = new System.Windows.Forms.Label();
		this.lblID_15_0 = new System.Windows.Forms.Label();
		this.lblID_14_1 = new System.Windows.Forms.Label();
		this.lblID_14_0 = new System.Windows.Forms.Label();
		this.lblID_13_1 = new System.Windows.Forms.Label();
		this.lblID_13_0 = new System.Windows.Forms.Label();
		this.lblID_12_1 = new System.Windows.Forms.Label();
		this.lblID_12_0 = new System.Windows.Forms.Label();
		this.lblID_11_1 = new System.Windows.Forms.Label();
		this.lblID_11_0 = new System.Windows.Forms.Label();
		this.lblID_10_1 = new System.Windows.Forms.Label();
		this.lblID_10_0 = new System.Windows.Forms.Label();
		this.lblID_9_1 = new System.Windows.Forms.Label();
		this.lblID_9_0 = new System.Windows.Forms.Label();
		this.lblID_8_1 = new System.Windows.Forms.Label();
		this.lblID_8_0 = new System.Windows.Forms.Label();
		this.lblID_7_1 = new System.Windows.Forms.Label();
		this.lblID_7_0 = new System.Windows.Forms.Label();
		this.lblID_6_1 = new System.Windows.Forms.Label();
		this.lblID_6_0 = new System.Windows.Forms.Label();
		this.lblID_5_1 = new System.Windows.Forms.Label();
		this.lblID_5_0 = new System.Windows.Forms.Label();
		this.lblID_4_1 = new System.Windows.Forms.Label();
		this.lblID_4_0 = new System.Windows.Forms.Label();
		this.lblID_3_1 = new System.Windows.Forms.Label();
		this.lblID_3_0 = new System.Windows.Forms.Label();
		this.lblID_2_1 = new System.Windows.Forms.Label();
		this.lblID_2_0 = new System.Windows.Forms.Label();
		this.lblID_1_1 = new System.Windows.Forms.Label();
		this.lblID_1_0 = new System.Windows.Forms.Label();
		this.lblID_0_1 = new System.Windows.Forms.Label();
		this.lblID_0_0 = new System.Windows.Forms.Label();
		this.btnType_1 = new System.Windows.Forms.Button();
		this.imlMain = new System.Windows.Forms.ImageList(this.components);
		this.btnClear = new System.Windows.Forms.Button();
		this.lblID_C93 = new System.Windows.Forms.Label();
		this.lblID_C128 = new System.Windows.Forms.Label();
		this.lblID_CODABAR = new System.Windows.Forms.Label();
		this.lblID_EAN8 = new System.Windows.Forms.Label();
		this.lblID_EAN13 = new System.Windows.Forms.Label();
		this.lblID_UPCA = new System.Windows.Forms.Label();
		this.lblID_UPCE = new System.Windows.Forms.Label();
		this.lblID_CP25 = new System.Windows.Forms.Label();
		this.lblID_I25 = new System.Windows.Forms.Label();
		this.lblID_C39 = new System.Windows.Forms.Label();
		this.lblID_Matrix25 = new System.Windows.Forms.Label();
		this.lblID_TELEPEN = new System.Windows.Forms.Label();
		this.lblID_RSS14E = new System.Windows.Forms.Label();
		this.lblID_RSS14L = new System.Windows.Forms.Label();
		this.lblID_RSS14 = new System.Windows.Forms.Label();
		this.lblID_C11 = new System.Windows.Forms.Label();
		this.lblID_D25 = new System.Windows.Forms.Label();
		this.lblID_S25 = new System.Windows.Forms.Label();
		this.lblID_MSI = new System.Windows.Forms.Label();
		this.btnFocus = new System.Windows.Forms.Button();
		this.panCode.SuspendLayout();
		this.SuspendLayout();
		this.chkCode_Enable.AutoSize = true;
		this.chkCode_Enable.Location = new System.Drawing.Point(13, 13);
		this.chkCode_Enable.Margin = new System.Windows.Forms.Padding(4);
		this.chkCode_Enable.Name = "chkCode_Enable";
		this.chkCode_Enable.Size = new System.Drawing.Size(220, 20);
		this.chkCode_Enable.TabIndex = 4;
		this.chkCode_Enable.Tag = "Barcode Identification Enable";
		this.chkCode_Enable.Text = "Barcode Identification Enable";
		this.chkCode_Enable.UseVisualStyleBackColor = true;
		this.chkCode_Enable.Click += new System.EventHandler(lblOther_Click);
		this.chkCode_Enable.CheckedChanged += new System.EventHandler(chkCode_Enable_CheckedChanged);
		this.panCode.Controls.Add(cbxID);
		this.panCode.Controls.Add(lblID_18_1);
		this.panCode.Controls.Add(lblID_18_0);
		this.panCode.Controls.Add(lblID_17_1);
		this.panCode.Controls.Add(lblID_17_0);
		this.panCode.Controls.Add(lblID_16_1);
		this.panCode.Controls.Add(lblID_16_0);
		this.panCode.Controls.Add(lblID_15_1);
		this.panCode.Controls.Add(lblID_15_0);
		this.panCode.Controls.Add(lblID_14_1);
		this.panCode.Controls.Add(lblID_14_0);
		this.panCode.Controls.Add(lblID_13_1);
		this.panCode.Controls.Add(lblID_13_0);
		this.panCode.Controls.Add(lblID_12_1);
		this.panCode.Controls.Add(lblID_12_0);
		this.panCode.Controls.Add(lblID_11_1);
		this.panCode.Controls.Add(lblID_11_0);
		this.panCode.Controls.Add(lblID_10_1);
		this.panCode.Controls.Add(lblID_10_0);
		this.panCode.Controls.Add(lblID_9_1);
		this.panCode.Controls.Add(lblID_9_0);
		this.panCode.Controls.Add(lblID_8_1);
		this.panCode.Controls.Add(lblID_8_0);
		this.panCode.Controls.Add(lblID_7_1);
		this.panCode.Controls.Add(lblID_7_0);
		this.panCode.Controls.Add(lblID_6_1);
		this.panCode.Controls.Add(lblID_6_0);
		this.panCode.Controls.Add(lblID_5_1);
		this.panCode.Controls.Add(lblID_5_0);
		this.panCode.Controls.Add(lblID_4_1);
		this.panCode.Controls.Add(lblID_4_0);
		this.panCode.Controls.Add(lblID_3_1);
		this.panCode.Controls.Add(lblID_3_0);
		this.panCode.Controls.Add(lblID_2_1);
		this.panCode.Controls.Add(lblID_2_0);
		this.panCode.Controls.Add(lblID_1_1);
		this.panCode.Controls.Add(lblID_1_0);
		this.panCode.Controls.Add(lblID_0_1);
		this.panCode.Controls.Add(lblID_0_0);
		this.panCode.Controls.Add(btnType_1);
		this.panCode.Controls.Add(btnClear);
		this.panCode.Controls.Add(lblID_C93);
		this.panCode.Controls.Add(lblID_C128);
		this.panCode.Controls.Add(lblID_CODABAR);
		this.panCode.Controls.Add(lblID_EAN8);
		this.panCode.Controls.Add(lblID_EAN13);
		this.panCode.Controls.Add(lblID_UPCA);
		this.panCode.Controls.Add(lblID_UPCE);
		this.panCode.Controls.Add(lblID_CP25);
		this.panCode.Controls.Add(lblID_I25);
		this.panCode.Controls.Add(lblID_C39);
		this.panCode.Controls.Add(lblID_Matrix25);
		this.panCode.Controls.Add(lblID_TELEPEN);
		this.panCode.Controls.Add(lblID_RSS14E);
		this.panCode.Controls.Add(lblID_RSS14L);
		this.panCode.Controls.Add(lblID_RSS14);
		this.panCode.Controls.Add(lblID_C11);
		this.panCode.Controls.Add(lblID_D25);
		this.panCode.Controls.Add(lblID_S25);
		this.panCode.Controls.Add(lblID_MSI);
		this.panCode.Enabled = false;
		this.panCode.Location = new System.Drawing.Point(5, 36);
		this.panCode.Name = "panCode";
		this.panCode.Size = new System.Drawing.Size(778, 318);
		this.panCode.TabIndex = 7;
		this.panCode.Click += new System.EventHandler(lblOther_Click);
		this.cbxID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cbxID.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.cbxID.FormattingEnabled = true;
		this.cbxID.Items.AddRange(new object[127]
		{
			"00 NUL", "01 SOH", "02 STX", "03 ETX", "04 EOT", "05 ENQ", "06 ACK", "07 BEL", "08 BS", "09 HT",
			"0A LF", "0B VT", "0C FF", "0D CR", "0E SO", "0F SI", "10 DLE", "11 DC1", "12 DC2", "13 DC3",
			"14 DC4", "15 NAK", "16 SYN", "17 ETB", "18 CAN", "19 EM", "1A SUB", "1B ESC", "1C FS", "1D GS",
			"1E RS", "1F US", "20 Space", "21 !", "22 \"", "23 #", "24 $", "25 %", "26 &", "27 '",
			"28 (", "29 )", "2A *", "2B +", "2C ,", "2D -", "2E .", "2F /", "30 0", "31 1",
			"32 2", "33 3", "34 4", "35 5", "36 6", "37 7", "38 8", "39 9", "3A :", "3B ;",
			"3C <", "3D =", "3E >", "3F ?", "40 @", "41 A", "42 B", "43 C", "44 D", "45 E",
			"46 F", "47 G", "48 H", "49 I", "4A J", "4B K", "4C L", "4D M", "4E N", "4F O",
			"50 P", "51 Q", "52 R", "53 S", "54 T", "55 U", "56 V", "57 W", "58 X", "59 Y",
			"5A Z", "5B [", "5C \\", "5D ]", "5E ^", "5F _", "60 `", "61 a", "62 b", "63 c",
			"64 d", "65 e", "66 f", "67 g", "68 h", "69 i", "6A j", "6B k", "6C l", "6D m",
			"6E n", "6F o", "70 p", "71 q", "72 r", "73 s", "74 t", "75 u", "76 v", "77 w",
			"78 x", "79 y", "7A z", "7B {", "7C |", "7D }", "7E ~"
		});
		this.cbxID.Location = new System.Drawing.Point(7, 291);
		this.cbxID.Name = "cbxID";
		this.cbxID.Size = new System.Drawing.Size(93, 26);
		this.cbxID.TabIndex = 171;
		this.cbxID.Visible = false;
		this.cbxID.SelectedIndexChanged += new System.EventHandler(cbxID_SelectedIndexChanged);
		this.cbxID.Leave += new System.EventHandler(cbxID_Leave);
		this.lblID_18_1.BackColor = System.Drawing.Color.White;
		this.lblID_18_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_18_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_18_1.Location = new System.Drawing.Point(616, 243);
		this.lblID_18_1.Name = "lblID_18_1";
		this.lblID_18_1.Size = new System.Drawing.Size(93, 24);
		this.lblID_18_1.TabIndex = 269;
		this.lblID_18_1.Text = "00 NUL";
		this.lblID_18_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_18_1.Click += new System.EventHandler(lblID_Click);
		this.lblID_18_0.BackColor = System.Drawing.Color.White;
		this.lblID_18_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_18_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_18_0.Location = new System.Drawing.Point(518, 243);
		this.lblID_18_0.Name = "lblID_18_0";
		this.lblID_18_0.Size = new System.Drawing.Size(93, 24);
		this.lblID_18_0.TabIndex = 268;
		this.lblID_18_0.Text = "00 NUL";
		this.lblID_18_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_18_0.Click += new System.EventHandler(lblID_Click);
		this.lblID_17_1.BackColor = System.Drawing.Color.White;
		this.lblID_17_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_17_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_17_1.Location = new System.Drawing.Point(616, 214);
		this.lblID_17_1.Name = "lblID_17_1";
		this.lblID_17_1.Size = new System.Drawing.Size(93, 24);
		this.lblID_17_1.TabIndex = 267;
		this.lblID_17_1.Text = "00 NUL";
		this.lblID_17_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_17_1.Click += new System.EventHandler(lblID_Click);
		this.lblID_17_0.BackColor = System.Drawing.Color.White;
		this.lblID_17_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_17_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_17_0.Location = new System.Drawing.Point(518, 214);
		this.lblID_17_0.Name = "lblID_17_0";
		this.lblID_17_0.Size = new System.Drawing.Size(93, 24);
		this.lblID_17_0.TabIndex = 266;
		this.lblID_17_0.Text = "00 NUL";
		this.lblID_17_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_17_0.Click += new System.EventHandler(lblID_Click);
		this.lblID_16_1.BackColor = System.Drawing.Color.White;
		this.lblID_16_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_16_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_16_1.Location = new System.Drawing.Point(616, 185);
		this.lblID_16_1.Name = "lblID_16_1";
		this.lblID_16_1.Size = new System.Drawing.Size(93, 24);
		this.lblID_16_1.TabIndex = 265;
		this.lblID_16_1.Text = "00 NUL";
		this.lblID_16_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_16_1.Click += new System.EventHandler(lblID_Click);
		this.lblID_16_0.BackColor = System.Drawing.Color.White;
		this.lblID_16_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_16_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_16_0.Location = new System.Drawing.Point(518, 185);
		this.lblID_16_0.Name = "lblID_16_0";
		this.lblID_16_0.Size = new System.Drawing.Size(93, 24);
		this.lblID_16_0.TabIndex = 264;
		this.lblID_16_0.Text = "00 NUL";
		this.lblID_16_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_16_0.Click += new System.EventHandler(lblID_Click);
		this.lblID_15_1.BackColor = System.Drawing.Color.White;
		this.lblID_15_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_15_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_15_1.Location = new System.Drawing.Point(616, 156);
		this.lblID_15_1.Name = "lblID_15_1";
		this.lblID_15_1.Size = new System.Drawing.Size(93, 24);
		this.lblID_15_1.TabIndex = 263;
		this.lblID_15_1.Text = "00 NUL";
		this.lblID_15_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_15_1.Click += new System.EventHandler(lblID_Click);
		this.lblID_15_0.BackColor = System.Drawing.Color.White;
		this.lblID_15_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_15_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_15_0.Location = new System.Drawing.Point(518, 156);
		this.lblID_15_0.Name = "lblID_15_0";
		this.lblID_15_0.Size = new System.Drawing.Size(93, 24);
		this.lblID_15_0.TabIndex = 262;
		this.lblID_15_0.Text = "00 NUL";
		this.lblID_15_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_15_0.Click += new System.EventHandler(lblID_Click);
		this.lblID_14_1.BackColor = System.Drawing.Color.White;
		this.lblID_14_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_14_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_14_1.Location = new System.Drawing.Point(616, 127);
		this.lblID_14_1.Name = "lblID_14_1";
		this.lblID_14_1.Size = new System.Drawing.Size(93, 24);
		this.lblID_14_1.TabIndex = 261;
		this.lblID_14_1.Text = "00 NUL";
		this.lblID_14_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_14_1.Click += new System.EventHandler(lblID_Click);
		this.lblID_14_0.BackColor = System.Drawing.Color.White;
		this.lblID_14_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_14_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_14_0.Location = new System.Drawing.Point(518, 127);
		this.lblID_14_0.Name = "lblID_14_0";
		this.lblID_14_0.Size = new System.Drawing.Size(93, 24);
		this.lblID_14_0.TabIndex = 260;
		this.lblID_14_0.Text = "00 NUL";
		this.lblID_14_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_14_0.Click += new System.EventHandler(lblID_Click);
		this.lblID_13_1.BackColor = System.Drawing.Color.White;
		this.lblID_13_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_13_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_13_1.Location = new System.Drawing.Point(616, 98);
		this.lblID_13_1.Name = "lblID_13_1";
		this.lblID_13_1.Size = new System.Drawing.Size(93, 24);
		this.lblID_13_1.TabIndex = 259;
		this.lblID_13_1.Text = "00 NUL";
		this.lblID_13_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_13_1.Click += new System.EventHandler(lblID_Click);
		this.lblID_13_0.BackColor = System.Drawing.Color.White;
		this.lblID_13_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_13_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_13_0.Location = new System.Drawing.Point(518, 98);
		this.lblID_13_0.Name = "lblID_13_0";
		this.lblID_13_0.Size = new System.Drawing.Size(93, 24);
		this.lblID_13_0.TabIndex = 258;
		this.lblID_13_0.Text = "00 NUL";
		this.lblID_13_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_13_0.Click += new System.EventHandler(lblID_Click);
		this.lblID_12_1.BackColor = System.Drawing.Color.White;
		this.lblID_12_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_12_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_12_1.Location = new System.Drawing.Point(616, 69);
		this.lblID_12_1.Name = "lblID_12_1";
		this.lblID_12_1.Size = new System.Drawing.Size(93, 24);
		this.lblID_12_1.TabIndex = 257;
		this.lblID_12_1.Text = "00 NUL";
		this.lblID_12_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_12_1.Click += new System.EventHandler(lblID_Click);
		this.lblID_12_0.BackColor = System.Drawing.Color.White;
		this.lblID_12_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_12_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_12_0.Location = new System.Drawing.Point(518, 69);
		this.lblID_12_0.Name = "lblID_12_0";
		this.lblID_12_0.Size = new System.Drawing.Size(93, 24);
		this.lblID_12_0.TabIndex = 256;
		this.lblID_12_0.Text = "00 NUL";
		this.lblID_12_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_12_0.Click += new System.EventHandler(lblID_Click);
		this.lblID_11_1.BackColor = System.Drawing.Color.White;
		this.lblID_11_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_11_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_11_1.Location = new System.Drawing.Point(616, 40);
		this.lblID_11_1.Name = "lblID_11_1";
		this.lblID_11_1.Size = new System.Drawing.Size(93, 24);
		this.lblID_11_1.TabIndex = 255;
		this.lblID_11_1.Text = "00 NUL";
		this.lblID_11_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_11_1.Click += new System.EventHandler(lblID_Click);
		this.lblID_11_0.BackColor = System.Drawing.Color.White;
		this.lblID_11_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_11_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_11_0.Location = new System.Drawing.Point(518, 40);
		this.lblID_11_0.Name = "lblID_11_0";
		this.lblID_11_0.Size = new System.Drawing.Size(93, 24);
		this.lblID_11_0.TabIndex = 254;
		this.lblID_11_0.Text = "00 NUL";
		this.lblID_11_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_11_0.Click += new System.EventHandler(lblID_Click);
		this.lblID_10_1.BackColor = System.Drawing.Color.White;
		this.lblID_10_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_10_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_10_1.Location = new System.Drawing.Point(616, 11);
		this.lblID_10_1.Name = "lblID_10_1";
		this.lblID_10_1.Size = new System.Drawing.Size(93, 24);
		this.lblID_10_1.TabIndex = 253;
		this.lblID_10_1.Text = "00 NUL";
		this.lblID_10_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_10_1.Click += new System.EventHandler(lblID_Click);
		this.lblID_10_0.BackColor = System.Drawing.Color.White;
		this.lblID_10_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_10_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_10_0.Location = new System.Drawing.Point(518, 11);
		this.lblID_10_0.Name = "lblID_10_0";
		this.lblID_10_0.Size = new System.Drawing.Size(93, 24);
		this.lblID_10_0.TabIndex = 252;
		this.lblID_10_0.Text = "00 NUL";
		this.lblID_10_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_10_0.Click += new System.EventHandler(lblID_Click);
		this.lblID_9_1.BackColor = System.Drawing.Color.White;
		this.lblID_9_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_9_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_9_1.Location = new System.Drawing.Point(244, 272);
		this.lblID_9_1.Name = "lblID_9_1";
		this.lblID_9_1.Size = new System.Drawing.Size(93, 24);
		this.lblID_9_1.TabIndex = 251;
		this.lblID_9_1.Text = "00 NUL";
		this.lblID_9_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_9_1.Click += new System.EventHandler(lblID_Click);
		this.lblID_9_0.BackColor = System.Drawing.Color.White;
		this.lblID_9_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_9_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_9_0.Location = new System.Drawing.Point(146, 272);
		this.lblID_9_0.Name = "lblID_9_0";
		this.lblID_9_0.Size = new System.Drawing.Size(93, 24);
		this.lblID_9_0.TabIndex = 250;
		this.lblID_9_0.Text = "00 NUL";
		this.lblID_9_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_9_0.Click += new System.EventHandler(lblID_Click);
		this.lblID_8_1.BackColor = System.Drawing.Color.White;
		this.lblID_8_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_8_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_8_1.Location = new System.Drawing.Point(244, 243);
		this.lblID_8_1.Name = "lblID_8_1";
		this.lblID_8_1.Size = new System.Drawing.Size(93, 24);
		this.lblID_8_1.TabIndex = 249;
		this.lblID_8_1.Text = "00 NUL";
		this.lblID_8_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_8_1.Click += new System.EventHandler(lblID_Click);
		this.lblID_8_0.BackColor = System.Drawing.Color.White;
		this.lblID_8_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_8_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_8_0.Location = new System.Drawing.Point(146, 243);
		this.lblID_8_0.Name = "lblID_8_0";
		this.lblID_8_0.Size = new System.Drawing.Size(93, 24);
		this.lblID_8_0.TabIndex = 248;
		this.lblID_8_0.Text = "00 NUL";
		this.lblID_8_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_8_0.Click += new System.EventHandler(lblID_Click);
		this.lblID_7_1.BackColor = System.Drawing.Color.White;
		this.lblID_7_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_7_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_7_1.Location = new System.Drawing.Point(244, 214);
		this.lblID_7_1.Name = "lblID_7_1";
		this.lblID_7_1.Size = new System.Drawing.Size(93, 24);
		this.lblID_7_1.TabIndex = 247;
		this.lblID_7_1.Text = "00 NUL";
		this.lblID_7_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_7_1.Click += new System.EventHandler(lblID_Click);
		this.lblID_7_0.BackColor = System.Drawing.Color.White;
		this.lblID_7_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_7_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_7_0.Location = new System.Drawing.Point(146, 214);
		this.lblID_7_0.Name = "lblID_7_0";
		this.lblID_7_0.Size = new System.Drawing.Size(93, 24);
		this.lblID_7_0.TabIndex = 246;
		this.lblID_7_0.Text = "00 NUL";
		this.lblID_7_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_7_0.Click += new System.EventHandler(lblID_Click);
		this.lblID_6_1.BackColor = System.Drawing.Color.White;
		this.lblID_6_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_6_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_6_1.Location = new System.Drawing.Point(244, 185);
		this.lblID_6_1.Name = "lblID_6_1";
		this.lblID_6_1.Size = new System.Drawing.Size(93, 24);
		this.lblID_6_1.TabIndex = 245;
		this.lblID_6_1.Text = "00 NUL";
		this.lblID_6_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_6_1.Click += new System.EventHandler(lblID_Click);
		this.lblID_6_0.BackColor = System.Drawing.Color.White;
		this.lblID_6_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_6_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_6_0.Location = new System.Drawing.Point(146, 185);
		this.lblID_6_0.Name = "lblID_6_0";
		this.lblID_6_0.Size = new System.Drawing.Size(93, 24);
		this.lblID_6_0.TabIndex = 244;
		this.lblID_6_0.Text = "00 NUL";
		this.lblID_6_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_6_0.Click += new System.EventHandler(lblID_Click);
		this.lblID_5_1.BackColor = System.Drawing.Color.White;
		this.lblID_5_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_5_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_5_1.Location = new System.Drawing.Point(244, 156);
		this.lblID_5_1.Name = "lblID_5_1";
		this.lblID_5_1.Size = new System.Drawing.Size(93, 24);
		this.lblID_5_1.TabIndex = 243;
		this.lblID_5_1.Text = "00 NUL";
		this.lblID_5_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_5_1.Click += new System.EventHandler(lblID_Click);
		this.lblID_5_0.BackColor = System.Drawing.Color.White;
		this.lblID_5_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_5_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_5_0.Location = new System.Drawing.Point(146, 156);
		this.lblID_5_0.Name = "lblID_5_0";
		this.lblID_5_0.Size = new System.Drawing.Size(93, 24);
		this.lblID_5_0.TabIndex = 242;
		this.lblID_5_0.Text = "00 NUL";
		this.lblID_5_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_5_0.Click += new System.EventHandler(lblID_Click);
		this.lblID_4_1.BackColor = System.Drawing.Color.White;
		this.lblID_4_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_4_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_4_1.Location = new System.Drawing.Point(244, 127);
		this.lblID_4_1.Name = "lblID_4_1";
		this.lblID_4_1.Size = new System.Drawing.Size(93, 24);
		this.lblID_4_1.TabIndex = 241;
		this.lblID_4_1.Text = "00 NUL";
		this.lblID_4_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_4_1.Click += new System.EventHandler(lblID_Click);
		this.lblID_4_0.BackColor = System.Drawing.Color.White;
		this.lblID_4_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_4_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_4_0.Location = new System.Drawing.Point(146, 127);
		this.lblID_4_0.Name = "lblID_4_0";
		this.lblID_4_0.Size = new System.Drawing.Size(93, 24);
		this.lblID_4_0.TabIndex = 240;
		this.lblID_4_0.Text = "00 NUL";
		this.lblID_4_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_4_0.Click += new System.EventHandler(lblID_Click);
		this.lblID_3_1.BackColor = System.Drawing.Color.White;
		this.lblID_3_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_3_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_3_1.Location = new System.Drawing.Point(244, 98);
		this.lblID_3_1.Name = "lblID_3_1";
		this.lblID_3_1.Size = new System.Drawing.Size(93, 24);
		this.lblID_3_1.TabIndex = 239;
		this.lblID_3_1.Text = "00 NUL";
		this.lblID_3_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_3_1.Click += new System.EventHandler(lblID_Click);
		this.lblID_3_0.BackColor = System.Drawing.Color.White;
		this.lblID_3_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_3_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_3_0.Location = new System.Drawing.Point(146, 98);
		this.lblID_3_0.Name = "lblID_3_0";
		this.lblID_3_0.Size = new System.Drawing.Size(93, 24);
		this.lblID_3_0.TabIndex = 238;
		this.lblID_3_0.Text = "00 NUL";
		this.lblID_3_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_3_0.Click += new System.EventHandler(lblID_Click);
		this.lblID_2_1.BackColor = System.Drawing.Color.White;
		this.lblID_2_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_2_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_2_1.Location = new System.Drawing.Point(244, 69);
		this.lblID_2_1.Name = "lblID_2_1";
		this.lblID_2_1.Size = new System.Drawing.Size(93, 24);
		this.lblID_2_1.TabIndex = 237;
		this.lblID_2_1.Text = "00 NUL";
		this.lblID_2_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_2_1.Click += new System.EventHandler(lblID_Click);
		this.lblID_2_0.BackColor = System.Drawing.Color.White;
		this.lblID_2_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_2_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_2_0.Location = new System.Drawing.Point(146, 69);
		this.lblID_2_0.Name = "lblID_2_0";
		this.lblID_2_0.Size = new System.Drawing.Size(93, 24);
		this.lblID_2_0.TabIndex = 236;
		this.lblID_2_0.Text = "00 NUL";
		this.lblID_2_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_2_0.Click += new System.EventHandler(lblID_Click);
		this.lblID_1_1.BackColor = System.Drawing.Color.White;
		this.lblID_1_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_1_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_1_1.Location = new System.Drawing.Point(244, 40);
		this.lblID_1_1.Name = "lblID_1_1";
		this.lblID_1_1.Size = new System.Drawing.Size(93, 24);
		this.lblID_1_1.TabIndex = 235;
		this.lblID_1_1.Text = "00 NUL";
		this.lblID_1_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_1_1.Click += new System.EventHandler(lblID_Click);
		this.lblID_1_0.BackColor = System.Drawing.Color.White;
		this.lblID_1_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_1_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_1_0.Location = new System.Drawing.Point(146, 40);
		this.lblID_1_0.Name = "lblID_1_0";
		this.lblID_1_0.Size = new System.Drawing.Size(93, 24);
		this.lblID_1_0.TabIndex = 234;
		this.lblID_1_0.Text = "00 NUL";
		this.lblID_1_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_1_0.Click += new System.EventHandler(lblID_Click);
		this.lblID_0_1.BackColor = System.Drawing.Color.White;
		this.lblID_0_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_0_1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_0_1.Location = new System.Drawing.Point(244, 11);
		this.lblID_0_1.Name = "lblID_0_1";
		this.lblID_0_1.Size = new System.Drawing.Size(93, 24);
		this.lblID_0_1.TabIndex = 233;
		this.lblID_0_1.Text = "00 NUL";
		this.lblID_0_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_0_1.Click += new System.EventHandler(lblID_Click);
		this.lblID_0_0.BackColor = System.Drawing.Color.White;
		this.lblID_0_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblID_0_0.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblID_0_0.Location = new System.Drawing.Point(146, 11);
		this.lblID_0_0.Name = "lblID_0_0";
		this.lblID_0_0.Size = new System.Drawing.Size(93, 24);
		this.lblID_0_0.TabIndex = 232;
		this.lblID_0_0.Text = "00 NUL";
		this.lblID_0_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblID_0_0.Click += new System.EventHandler(lblID_Click);
		this.btnType_1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnType_1.ImageIndex = 21;
		this.btnType_1.ImageList = imlMain;
		this.btnType_1.Location = new System.Drawing.Point(387, 287);
		this.btnType_1.Name = "btnType_1";
		this.btnType_1.Size = new System.Drawing.Size(200, 28);
		this.btnType_1.TabIndex = 230;
		this.btnType_1.Tag = "Restore factory settings";
		this.btnType_1.Text = "Restore factory settings";
		this.btnType_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.btnType_1.UseVisualStyleBackColor = true;
		this.btnType_1.Click += new System.EventHandler(btnType_1_Click);
		this.imlMain.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imlMain.ImageStream");
		this.imlMain.TransparentColor = System.Drawing.Color.Transparent;
		this.imlMain.Images.SetKeyName(0, "Icon%2014.ico");
		this.imlMain.Images.SetKeyName(1, "barcode1.ico");
		this.imlMain.Images.SetKeyName(2, "images.ico");
		this.imlMain.Images.SetKeyName(3, "Time.ico");
		this.imlMain.Images.SetKeyName(4, "Screensaver Alt.ico");
		this.imlMain.Images.SetKeyName(5, "bin38.ico");
		this.imlMain.Images.SetKeyName(6, "bin62.ico");
		this.imlMain.Images.SetKeyName(7, "bin46.ico");
		this.imlMain.Images.SetKeyName(8, "Restricted.png");
		this.imlMain.Images.SetKeyName(9, "Icon%2001.ico");
		this.imlMain.Images.SetKeyName(10, "large_plus.ico");
		this.imlMain.Images.SetKeyName(11, "large_delete.ico");
		this.imlMain.Images.SetKeyName(12, "large_refresh.ico");
		this.imlMain.Images.SetKeyName(13, "write.ico");
		this.imlMain.Images.SetKeyName(14, "Task Manager.ico");
		this.imlMain.Images.SetKeyName(15, "MaxUp.bmp");
		this.imlMain.Images.SetKeyName(16, "MaxDown.bmp");
		this.imlMain.Images.SetKeyName(17, "Bug.ico");
		this.imlMain.Images.SetKeyName(18, "bin34.ico");
		this.imlMain.Images.SetKeyName(19, "bt.jpg");
		this.imlMain.Images.SetKeyName(20, "document_save_as.ico");
		this.imlMain.Images.SetKeyName(21, "setting_3.ico");
		this.imlMain.Images.SetKeyName(22, "bug.ico");
		this.imlMain.Images.SetKeyName(23, "monitor.png");
		this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnClear.ImageIndex = 23;
		this.btnClear.ImageList = imlMain;
		this.btnClear.Location = new System.Drawing.Point(650, 287);
		this.btnClear.Name = "btnClear";
		this.btnClear.Size = new System.Drawing.Size(71, 28);
		this.btnClear.TabIndex = 229;
		this.btnClear.Tag = "Clear";
		this.btnClear.Text = "Clear";
		this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.btnClear.UseVisualStyleBackColor = true;
		this.btnClear.Click += new System.EventHandler(btnClear_Click);
		this.lblID_C93.Location = new System.Drawing.Point(11, 275);
		this.lblID_C93.Name = "lblID_C93";
		this.lblID_C93.Size = new System.Drawing.Size(130, 19);
		this.lblID_C93.TabIndex = 217;
		this.lblID_C93.Text = "Code 93 :";
		this.lblID_C93.Click += new System.EventHandler(lblOther_Click);
		this.lblID_C128.Location = new System.Drawing.Point(11, 246);
		this.lblID_C128.Name = "lblID_C128";
		this.lblID_C128.Size = new System.Drawing.Size(130, 19);
		this.lblID_C128.TabIndex = 214;
		this.lblID_C128.Text = "Code 128 :";
		this.lblID_C128.Click += new System.EventHandler(lblOther_Click);
		this.lblID_CODABAR.Location = new System.Drawing.Point(11, 217);
		this.lblID_CODABAR.Name = "lblID_CODABAR";
		this.lblID_CODABAR.Size = new System.Drawing.Size(130, 19);
		this.lblID_CODABAR.TabIndex = 190;
		this.lblID_CODABAR.Text = "Codabar :";
		this.lblID_CODABAR.Click += new System.EventHandler(lblOther_Click);
		this.lblID_EAN8.Location = new System.Drawing.Point(11, 188);
		this.lblID_EAN8.Name = "lblID_EAN8";
		this.lblID_EAN8.Size = new System.Drawing.Size(130, 19);
		this.lblID_EAN8.TabIndex = 187;
		this.lblID_EAN8.Text = "EAN-8 :";
		this.lblID_EAN8.Click += new System.EventHandler(lblOther_Click);
		this.lblID_EAN13.Location = new System.Drawing.Point(11, 160);
		this.lblID_EAN13.Name = "lblID_EAN13";
		this.lblID_EAN13.Size = new System.Drawing.Size(130, 19);
		this.lblID_EAN13.TabIndex = 184;
		this.lblID_EAN13.Text = "EAN-13 :";
		this.lblID_EAN13.Click += new System.EventHandler(lblOther_Click);
		this.lblID_UPCA.Location = new System.Drawing.Point(11, 131);
		this.lblID_UPCA.Name = "lblID_UPCA";
		this.lblID_UPCA.Size = new System.Drawing.Size(130, 19);
		this.lblID_UPCA.TabIndex = 181;
		this.lblID_UPCA.Text = "UPC-A :";
		this.lblID_UPCA.Click += new System.EventHandler(lblOther_Click);
		this.lblID_UPCE.Location = new System.Drawing.Point(11, 102);
		this.lblID_UPCE.Name = "lblID_UPCE";
		this.lblID_UPCE.Size = new System.Drawing.Size(130, 19);
		this.lblID_UPCE.TabIndex = 178;
		this.lblID_UPCE.Text = "UPC-E :";
		this.lblID_UPCE.Click += new System.EventHandler(lblOther_Click);
		this.lblID_CP25.Location = new System.Drawing.Point(11, 72);
		this.lblID_CP25.Name = "lblID_CP25";
		this.lblID_CP25.Size = new System.Drawing.Size(130, 19);
		this.lblID_CP25.TabIndex = 175;
		this.lblID_CP25.Text = "Chinese Post :";
		this.lblID_CP25.Click += new System.EventHandler(lblOther_Click);
		this.lblID_I25.Location = new System.Drawing.Point(11, 43);
		this.lblID_I25.Name = "lblID_I25";
		this.lblID_I25.Size = new System.Drawing.Size(130, 19);
		this.lblID_I25.TabIndex = 172;
		this.lblID_I25.Text = "Interleave 25 :";
		this.lblID_I25.Click += new System.EventHandler(lblOther_Click);
		this.lblID_C39.Location = new System.Drawing.Point(11, 14);
		this.lblID_C39.Name = "lblID_C39";
		this.lblID_C39.Size = new System.Drawing.Size(130, 19);
		this.lblID_C39.TabIndex = 0;
		this.lblID_C39.Text = "Code 39 :";
		this.lblID_C39.Click += new System.EventHandler(lblOther_Click);
		this.lblID_Matrix25.Location = new System.Drawing.Point(383, 131);
		this.lblID_Matrix25.Name = "lblID_Matrix25";
		this.lblID_Matrix25.Size = new System.Drawing.Size(135, 19);
		this.lblID_Matrix25.TabIndex = 231;
		this.lblID_Matrix25.Text = "Martix 25 :";
		this.lblID_Matrix25.Click += new System.EventHandler(lblOther_Click);
		this.lblID_TELEPEN.Location = new System.Drawing.Point(383, 246);
		this.lblID_TELEPEN.Name = "lblID_TELEPEN";
		this.lblID_TELEPEN.Size = new System.Drawing.Size(135, 19);
		this.lblID_TELEPEN.TabIndex = 226;
		this.lblID_TELEPEN.Text = "Telepen :";
		this.lblID_TELEPEN.Click += new System.EventHandler(lblOther_Click);
		this.lblID_RSS14E.Location = new System.Drawing.Point(383, 217);
		this.lblID_RSS14E.Name = "lblID_RSS14E";
		this.lblID_RSS14E.Size = new System.Drawing.Size(135, 19);
		this.lblID_RSS14E.TabIndex = 223;
		this.lblID_RSS14E.Text = "RSS 14 Expanded :";
		this.lblID_RSS14E.Click += new System.EventHandler(lblOther_Click);
		this.lblID_RSS14L.Location = new System.Drawing.Point(383, 188);
		this.lblID_RSS14L.Name = "lblID_RSS14L";
		this.lblID_RSS14L.Size = new System.Drawing.Size(135, 19);
		this.lblID_RSS14L.TabIndex = 220;
		this.lblID_RSS14L.Text = "RSS 14 Limited :";
		this.lblID_RSS14L.Click += new System.EventHandler(lblOther_Click);
		this.lblID_RSS14.Location = new System.Drawing.Point(383, 160);
		this.lblID_RSS14.Name = "lblID_RSS14";
		this.lblID_RSS14.Size = new System.Drawing.Size(135, 19);
		this.lblID_RSS14.TabIndex = 211;
		this.lblID_RSS14.Text = "RSS 14 :";
		this.lblID_RSS14.Click += new System.EventHandler(lblOther_Click);
		this.lblID_C11.Location = new System.Drawing.Point(383, 102);
		this.lblID_C11.Name = "lblID_C11";
		this.lblID_C11.Size = new System.Drawing.Size(135, 19);
		this.lblID_C11.TabIndex = 208;
		this.lblID_C11.Text = "Code 11 :";
		this.lblID_C11.Click += new System.EventHandler(lblOther_Click);
		this.lblID_D25.Location = new System.Drawing.Point(383, 72);
		this.lblID_D25.Name = "lblID_D25";
		this.lblID_D25.Size = new System.Drawing.Size(135, 19);
		this.lblID_D25.TabIndex = 205;
		this.lblID_D25.Text = "Industry 25 :";
		this.lblID_D25.Click += new System.EventHandler(lblOther_Click);
		this.lblID_S25.Location = new System.Drawing.Point(383, 43);
		this.lblID_S25.Name = "lblID_S25";
		this.lblID_S25.Size = new System.Drawing.Size(135, 19);
		this.lblID_S25.TabIndex = 202;
		this.lblID_S25.Text = "Standard 25 :";
		this.lblID_S25.Click += new System.EventHandler(lblOther_Click);
		this.lblID_MSI.Location = new System.Drawing.Point(383, 14);
		this.lblID_MSI.Name = "lblID_MSI";
		this.lblID_MSI.Size = new System.Drawing.Size(135, 19);
		this.lblID_MSI.TabIndex = 199;
		this.lblID_MSI.Text = "MSI :";
		this.lblID_MSI.Click += new System.EventHandler(lblOther_Click);
		this.btnFocus.Location = new System.Drawing.Point(498, 37);
		this.btnFocus.Name = "btnFocus";
		this.btnFocus.Size = new System.Drawing.Size(9, 9);
		this.btnFocus.TabIndex = 0;
		this.btnFocus.Text = "button1";
		this.btnFocus.UseVisualStyleBackColor = true;
		base.AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(789, 359);
		base.Controls.Add(panCode);
		base.Controls.Add(btnFocus);
		base.Controls.Add(chkCode_Enable);
		base.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
		base.Margin = new System.Windows.Forms.Padding(4);
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "frmCodeID";
		base.ShowInTaskbar = false;
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Tag = "Barcode Identification Editor";
		this.Text = "Barcode Identification Editor";
		base.Load += new System.EventHandler(frmCodeID_Load);
		base.Click += new System.EventHandler(lblOther_Click);
		base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmCodeID_FormClosing);
		this.panCode.ResumeLayout(false);
		base.ResumeLayout(false);
		base.PerformLayout();
	}

	public frmCodeID()
	{
		InitializeComponent();
	}

	private void frmCodeID_Load(object sender, EventArgs e)
	{
		RenraTro.frmMain.LanguageSetting(this);
		Initialize();
		// Focus only succeeds on a visible control, so the form is shown before focus is moved to
		// btnFocus during Load.
		Show();
		ReleaseFocus();
	}

	private void frmCodeID_FormClosing(object sender, FormClosingEventArgs e)
	{
	}

	/// <summary>
	/// Runs both for user clicks and for the assignment in Initialize; only user clicks reach the
	/// writes, because Initialize holds setting true.
	/// </summary>
	private void chkCode_Enable_CheckedChanged(object sender, EventArgs e)
	{
		// Focus goes to btnFocus first, so it is outside panCode when the panel may be disabled.
		ReleaseFocus();
		// Unchecking disables the whole grid and both buttons but leaves the stored ID bytes
		// untouched.
		panCode.Enabled = chkCode_Enable.Checked;
		if (!setting)
		{
			// Both ccd and symbology are written, as 1 or 0, but Initialize reads only ccd.
			RenraTro.frmMain.zacFile.ccd.CodeID_Enable = Convert.ToByte(chkCode_Enable.Checked);
			RenraTro.frmMain.zacFile.symbology.CodeID_Enable = Convert.ToByte(chkCode_Enable.Checked);
			RenraTro.frmMain.ZAC_SaveFile = false;
		}
	}

	/// <summary>
	/// Only opens the editor over a grid label and changes no data; data changes only when the user
	/// then picks an item.
	/// </summary>
	private void lblID_Click(object sender, EventArgs e)
	{
		string[] array = new string[0];
		string text = "";
		// Setting cbxID.Text below can raise SelectedIndexChanged. Without this guard, that
		// handler would store the label's own value and hide the combo at once.
		setting = true;
		lblFocus = (Label)sender;
		text = lblFocus.Name;
		// A name such as "lblID_3_1" splits into three parts, giving row 3 and column 1. Any other
		// shape leaves idxID at its previous value.
		array = text.Split(new string[1] { "_" }, StringSplitOptions.None);
		if (array.Length == 3)
		{
			// The parsed row indexes both lblID and ccd.codeid; for "lblID_18_0" this gives idxID
			// = {18, 0}.
			idxID[0] = int.Parse(array[1]);
			idxID[1] = int.Parse(array[2]);
		}
		// The one combo is moved over the clicked label so it looks like an in-place editor.
		cbxID.Location = lblFocus.Location;
		// With a DropDownList, assigning Text selects the item whose text matches, so the list
		// opens on the label's current value, such as "41 A" at index 65.
		cbxID.Text = lblFocus.Text;
		cbxID.Visible = true;
		// The combo needs focus so that a later click away raises Leave, which hides it.
		cbxID.Focus();
		setting = false;
	}

	private void cbxID_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Raising setting here also stops cbxID_Leave from acting if hiding the focused combo at
		// the end moves focus away.
		if (!setting)
		{
			setting = true;
			if (lblFocus != null)
			{
				// Picking "41 A" puts that text on the label and stores 65 (0x41) in
				// codeid[row].ID[col].
				lblFocus.Text = cbxID.Text;
				// SelectedIndex is the character byte itself, which stays within 0–255 because the
				// list has exactly 256 items.
				RenraTro.frmMain.zacFile.ccd.codeid[idxID[0]].ID[idxID[1]] = (byte)cbxID.SelectedIndex;
				RenraTro.frmMain.ZAC_SaveFile = false;
			}
			// The combo is hidden after every pick, so each further edit needs a fresh label
			// click.
			cbxID.Visible = false;
			setting = false;
		}
	}

	private void cbxID_Leave(object sender, EventArgs e)
	{
		if (!setting)
		{
			// Focus leaving the combo closes it, except while lblID_Click is opening it.
			cbxID.Visible = false;
		}
	}

	private void lblOther_Click(object sender, EventArgs e)
	{
		// Clicking any other label, the panel or the form closes an open editor without saving.
		if (cbxID.Visible)
		{
			cbxID.Visible = false;
		}
	}

	/// <summary>
	/// Writes bytes straight into ccd and into the label text, so cbxID and its
	/// SelectedIndexChanged handler take no part.
	/// </summary>
	private void btnType_1_Click(object sender, EventArgs e)
	{
		// The combo is hidden first so it does not cover a label that is about to be rewritten.
		if (cbxID.Visible)
		{
			cbxID.Visible = false;
		}
		// There are 38 bytes, two per row for 19 rows. Row i takes array[i*2] and array[i*2+1],
		// and a 0 entry shows as "00 NUL".
		byte[] array = new byte[38]
		{
			(byte)char.Parse("M"), 0, (byte)char.Parse("I"), 0, (byte)char.Parse("H"), 0, (byte)char.Parse("E"), 0,
			(byte)char.Parse("A"), 0, (byte)char.Parse("F"), 0, (byte)char.Parse("F"), (byte)char.Parse("F"), (byte)char.Parse("N"), 0,
			(byte)char.Parse("K"), 0, (byte)char.Parse("L"), 0, (byte)char.Parse("P"), 0, (byte)char.Parse("S"), 0,
			(byte)char.Parse("D"), 0, (byte)char.Parse("O"), 0, (byte)char.Parse("G"), 0, (byte)char.Parse("R"), (byte)char.Parse("S"),
			(byte)char.Parse("R"), (byte)char.Parse("L"), (byte)char.Parse("R"), (byte)char.Parse("X"), (byte)char.Parse("T"), 0
		};
		// Row 0 gets 'M' (77) and 0, shown as "4D M" and "00 NUL", while row 6 gets array[12] and
		// array[13], both 'F' (70), shown twice as "46 F".
		for (int i = 0; i < RenraTro.frmMain.zacFile.ccd.codeid.Length; i++)
		{
			for (int j = 0; j < 2; j++)
			{
				RenraTro.frmMain.zacFile.ccd.codeid[i].ID[j] = array[i * 2 + j];
				lblID[i, j].Text = cbxID.Items[array[i * 2 + j]].ToString();
			}
		}
		// Only the ID bytes change; CodeID_Enable and the checkbox keep their state, and the same
		// holds for btnClear_Click.
		RenraTro.frmMain.ZAC_SaveFile = false;
	}

	/// <summary>
	/// Like btnType_1_Click, it writes ccd and the labels directly and does not go through cbxID.
	/// </summary>
	private void btnClear_Click(object sender, EventArgs e)
	{
		if (cbxID.Visible)
		{
			cbxID.Visible = false;
		}
		for (int i = 0; i < RenraTro.frmMain.zacFile.ccd.codeid.Length; i++)
		{
			for (int j = 0; j < 2; j++)
			{
				// Zero shows as item 0, "00 NUL".
				RenraTro.frmMain.zacFile.ccd.codeid[i].ID[j] = 0;
				lblID[i, j].Text = cbxID.Items[0].ToString();
			}
		}
		RenraTro.frmMain.ZAC_SaveFile = false;
	}

	/// <summary>
	/// Takes any ComboBox, but an item's index equals its byte value only when the box already
	/// starts with the 127 designer items.
	/// </summary>
	private void AddFullASCII(ComboBox obj)
	{
		// The designer list holds 127 items for 0x00–0x7E. This adds 129 more, 0x7F–0xFF, so each
		// item's index equals its byte value and every stored ID byte can index cbxID.Items. Run
		// it only once, because a second run would append duplicates after index 255.
		ushort num = 127;
		// Because of the post-increment, the first item uses 127 and is labelled "7F ⌂"; X2 pads
		// to two uppercase hex digits to match the designer items.
		obj.Items.Add((num++).ToString("X2") + " ⌂");
		obj.Items.Add((num++).ToString("X2") + " Ç");
		obj.Items.Add((num++).ToString("X2") + " ü");
		obj.Items.Add((num++).ToString("X2") + " é");
		obj.Items.Add((num++).ToString("X2") + " â");
		obj.Items.Add((num++).ToString("X2") + " ä");
		obj.Items.Add((num++).ToString("X2") + " à");
		obj.Items.Add((num++).ToString("X2") + " å");
		obj.Items.Add((num++).ToString("X2") + " ç");
		obj.Items.Add((num++).ToString("X2") + " ê");
		obj.Items.Add((num++).ToString("X2") + " ë");
		obj.Items.Add((num++).ToString("X2") + " è");
		obj.Items.Add((num++).ToString("X2") + " ï");
		obj.Items.Add((num++).ToString("X2") + " î");
		obj.Items.Add((num++).ToString("X2") + " ì");
		obj.Items.Add((num++).ToString("X2") + " Ä");
		obj.Items.Add((num++).ToString("X2") + " Å");
		obj.Items.Add((num++).ToString("X2") + " É");
		obj.Items.Add((num++).ToString("X2") + " æ");
		obj.Items.Add((num++).ToString("X2") + " Æ");
		obj.Items.Add((num++).ToString("X2") + " ô");
		obj.Items.Add((num++).ToString("X2") + " ö");
		obj.Items.Add((num++).ToString("X2") + " ò");
		obj.Items.Add((num++).ToString("X2") + " û");
		obj.Items.Add((num++).ToString("X2") + " ù");
		obj.Items.Add((num++).ToString("X2") + " ÿ");
		obj.Items.Add((num++).ToString("X2") + " Ö");
		obj.Items.Add((num++).ToString("X2") + " Ü");
		obj.Items.Add((num++).ToString("X2") + " ¢");
		obj.Items.Add((num++).ToString("X2") + " £");
		obj.Items.Add((num++).ToString("X2") + " ¥");
		obj.Items.Add((num++).ToString("X2") + " ₧");
		obj.Items.Add((num++).ToString("X2") + " ƒ");
		obj.Items.Add((num++).ToString("X2") + " á");
		obj.Items.Add((num++).ToString("X2") + " í");
		obj.Items.Add((num++).ToString("X2") + " ó");
		obj.Items.Add((num++).ToString("X2") + " ú");
		obj.Items.Add((num++).ToString("X2") + " ñ");
		obj.Items.Add((num++).ToString("X2") + " Ñ");
		obj.Items.Add((num++).ToString("X2") + " ª");
		obj.Items.Add((num++).ToString("X2") + " º");
		obj.Items.Add((num++).ToString("X2") + " ¿");
		obj.Items.Add((num++).ToString("X2") + " ⌐");
		obj.Items.Add((num++).ToString("X2") + " ¬");
		obj.Items.Add((num++).ToString("X2") + " ½");
		obj.Items.Add((num++).ToString("X2") + " ¼");
		obj.Items.Add((num++).ToString("X2") + " ¡");
		obj.Items.Add((num++).ToString("X2") + " «");
		obj.Items.Add((num++).ToString("X2") + " »");
		obj.Items.Add((num++).ToString("X2") + " ░");
		obj.Items.Add((num++).ToString("X2") + " ▒");
		obj.Items.Add((num++).ToString("X2") + " ▓");
		obj.Items.Add((num++).ToString("X2") + " │");
		obj.Items.Add((num++).ToString("X2") + " ┤");
		obj.Items.Add((num++).ToString("X2") + " ╡");
		obj.Items.Add((num++).ToString("X2") + " ╢");
		obj.Items.Add((num++).ToString("X2") + " ╖");
		obj.Items.Add((num++).ToString("X2") + " ╕");
		obj.Items.Add((num++).ToString("X2") + " ╣");
		obj.Items.Add((num++).ToString("X2") + " ║");
		obj.Items.Add((num++).ToString("X2") + " ╗");
		obj.Items.Add((num++).ToString("X2") + " ╝");
		obj.Items.Add((num++).ToString("X2") + " ╜");
		obj.Items.Add((num++).ToString("X2") + " ╛");
		obj.Items.Add((num++).ToString("X2") + " ┐");
		obj.Items.Add((num++).ToString("X2") + " └");
		obj.Items.Add((num++).ToString("X2") + " ┴");
		obj.Items.Add((num++).ToString("X2") + " ┬");
		obj.Items.Add((num++).ToString("X2") + " ├");
		obj.Items.Add((num++).ToString("X2") + " ─");
		obj.Items.Add((num++).ToString("X2") + " ┼");
		obj.Items.Add((num++).ToString("X2") + " ╞");
		obj.Items.Add((num++).ToString("X2") + " ╟");
		obj.Items.Add((num++).ToString("X2") + " ╚");
		obj.Items.Add((num++).ToString("X2") + " ╔");
		obj.Items.Add((num++).ToString("X2") + " ╩");
		obj.Items.Add((num++).ToString("X2") + " ╦");
		obj.Items.Add((num++).ToString("X2") + " ╠");
		obj.Items.Add((num++).ToString("X2") + " ═");
		obj.Items.Add((num++).ToString("X2") + " ╬");
		obj.Items.Add((num++).ToString("X2") + " ╧");
		obj.Items.Add((num++).ToString("X2") + " ╨");
		obj.Items.Add((num++).ToString("X2") + " ╤");
		obj.Items.Add((num++).ToString("X2") + " ╥");
		obj.Items.Add((num++).ToString("X2") + " ╙");
		obj.Items.Add((num++).ToString("X2") + " ╘");
		obj.Items.Add((num++).ToString("X2") + " ╒");
		obj.Items.Add((num++).ToString("X2") + " ╓");
		obj.Items.Add((num++).ToString("X2") + " ╫");
		obj.Items.Add((num++).ToString("X2") + " ╪");
		obj.Items.Add((num++).ToString("X2") + " ┘");
		obj.Items.Add((num++).ToString("X2") + " ┌");
		obj.Items.Add((num++).ToString("X2") + " █");
		obj.Items.Add((num++).ToString("X2") + " ▄");
		obj.Items.Add((num++).ToString("X2") + " ▌");
		obj.Items.Add((num++).ToString("X2") + " ▐");
		obj.Items.Add((num++).ToString("X2") + " ▀");
		obj.Items.Add((num++).ToString("X2") + " α");
		obj.Items.Add((num++).ToString("X2") + " ß");
		obj.Items.Add((num++).ToString("X2") + " Γ");
		obj.Items.Add((num++).ToString("X2") + " π");
		obj.Items.Add((num++).ToString("X2") + " Σ");
		obj.Items.Add((num++).ToString("X2") + " σ");
		obj.Items.Add((num++).ToString("X2") + " µ");
		obj.Items.Add((num++).ToString("X2") + " τ");
		obj.Items.Add((num++).ToString("X2") + " Φ");
		obj.Items.Add((num++).ToString("X2") + " Θ");
		obj.Items.Add((num++).ToString("X2") + " Ω");
		obj.Items.Add((num++).ToString("X2") + " δ");
		obj.Items.Add((num++).ToString("X2") + " ∞");
		obj.Items.Add((num++).ToString("X2") + " φ");
		obj.Items.Add((num++).ToString("X2") + " ε");
		obj.Items.Add((num++).ToString("X2") + " ∩");
		obj.Items.Add((num++).ToString("X2") + " ≡");
		obj.Items.Add((num++).ToString("X2") + " ±");
		obj.Items.Add((num++).ToString("X2") + " ≥");
		obj.Items.Add((num++).ToString("X2") + " ≤");
		obj.Items.Add((num++).ToString("X2") + " ⌠");
		obj.Items.Add((num++).ToString("X2") + " ⌡");
		obj.Items.Add((num++).ToString("X2") + " ÷");
		obj.Items.Add((num++).ToString("X2") + " ≈");
		obj.Items.Add((num++).ToString("X2") + " °");
		obj.Items.Add((num++).ToString("X2") + " ∙");
		obj.Items.Add((num++).ToString("X2") + " ·");
		obj.Items.Add((num++).ToString("X2") + " √");
		obj.Items.Add((num++).ToString("X2") + " ⁿ");
		obj.Items.Add((num++).ToString("X2") + " ²");
		obj.Items.Add((num++).ToString("X2") + " ■");
		// The 129th Add uses 255 and is labelled "FF"; num then holds 256 but is not read again.
		obj.Items.Add((num++).ToString("X2") + " ");
	}

	/// <summary>
	/// Called from Load; it reads zacFile.ccd and writes nothing back to it.
	/// </summary>
	private void Initialize()
	{
		// This stops the Checked assignment below from writing back and marking the project
		// unsaved on open.
		setting = true;
		// This must come before the fill loop, since a stored byte of 127 or more indexes past the
		// designer's 127 items.
		AddFullASCII(cbxID);
		// The mapping follows the label names, so lblID[i, j] and lblID_i_j are the same control,
		// which lblID_Click relies on when it parses a name into idxID.
		lblID[0, 0] = lblID_0_0;
		lblID[0, 1] = lblID_0_1;
		lblID[1, 0] = lblID_1_0;
		lblID[1, 1] = lblID_1_1;
		lblID[2, 0] = lblID_2_0;
		lblID[2, 1] = lblID_2_1;
		lblID[3, 0] = lblID_3_0;
		lblID[3, 1] = lblID_3_1;
		lblID[4, 0] = lblID_4_0;
		lblID[4, 1] = lblID_4_1;
		lblID[5, 0] = lblID_5_0;
		lblID[5, 1] = lblID_5_1;
		lblID[6, 0] = lblID_6_0;
		lblID[6, 1] = lblID_6_1;
		lblID[7, 0] = lblID_7_0;
		lblID[7, 1] = lblID_7_1;
		lblID[8, 0] = lblID_8_0;
		lblID[8, 1] = lblID_8_1;
		lblID[9, 0] = lblID_9_0;
		lblID[9, 1] = lblID_9_1;
		lblID[10, 0] = lblID_10_0;
		lblID[10, 1] = lblID_10_1;
		lblID[11, 0] = lblID_11_0;
		lblID[11, 1] = lblID_11_1;
		lblID[12, 0] = lblID_12_0;
		lblID[12, 1] = lblID_12_1;
		lblID[13, 0] = lblID_13_0;
		lblID[13, 1] = lblID_13_1;
		lblID[14, 0] = lblID_14_0;
		lblID[14, 1] = lblID_14_1;
		lblID[15, 0] = lblID_15_0;
		lblID[15, 1] = lblID_15_1;
		lblID[16, 0] = lblID_16_0;
		lblID[16, 1] = lblID_16_1;
		lblID[17, 0] = lblID_17_0;
		lblID[17, 1] = lblID_17_1;
		lblID[18, 0] = lblID_18_0;
		lblID[18, 1] = lblID_18_1;
		for (int i = 0; i < RenraTro.frmMain.zacFile.ccd.codeid.Length; i++)
		{
			for (int j = 0; j < 2; j++)
			{
				// Labels must be mapped into lblID before this loop indexes them.
				lblID[i, j].Text = cbxID.Items[RenraTro.frmMain.zacFile.ccd.codeid[i].ID[j]].ToString();
			}
		}
		// CheckedChanged fires only if this changes the value. When it stays false, panCode is
		// already disabled from the designer.
		chkCode_Enable.Checked = RenraTro.frmMain.zacFile.ccd.CodeID_Enable == 1;
		setting = false;
	}

	/// <summary>
	/// The 9×9 btnFocus takes focus so that no visible editor keeps the focus.
	/// </summary>
	private void ReleaseFocus()
	{
		btnFocus.Focus();
	}
}
