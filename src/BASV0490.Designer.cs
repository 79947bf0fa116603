using hmslib;

namespace torrelio
{
    partial class BASV0490
    {
        private void InitializeComponent()
        {
            this.den_no = new BaseTextBox();
            this.baseLabel17 = new BaseLabel();
            this.btn_sir_cd = new SearchButton();
            this.sir_cd = new BaseTextBox();
            this.sir_nm = new BaseTextBox();
            this.baseLabel27 = new BaseLabel();
            this.syori_ymd_fr = new BaseTextBox();
            this.calendarButton2 = new CalendarButton();
            this.baseLabel1 = new BaseLabel();
            this.biko1 = new BaseTextBox();
            this.baseLabel2 = new BaseLabel();
            this.syori_ymd_to = new BaseTextBox();
            this.calendarButton1 = new CalendarButton();
            this.baseLabel3 = new BaseLabel();
            this.btnF02 = new BaseButton();
            this.btnF03 = new BaseButton();
            this.groupBox1 = new BaseGroupBox();
            this.rdo_keshi_sumi = new System.Windows.Forms.RadioButton();
            this.rdo_keshi_all = new System.Windows.Forms.RadioButton();
            this.rdo_keshi_mi = new System.Windows.Forms.RadioButton();
            this.codeListButton1 = new CodeListButton();
            this.syukin_kbn = new BaseTextBox();
            this.syukin_kbn_nm = new BaseTextBox();
            this.baseLabel4 = new BaseLabel();
            this.eig_cd = new BaseTextBox();
            this.eig_nm = new BaseTextBox();
            this.baseLabel45 = new BaseLabel();
            this.codeListButton8 = new CodeListButton();
            this.pnlfooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlfooter
            // 
            this.pnlfooter.Controls.Add(this.btnF03);
            this.pnlfooter.Controls.Add(this.btnF02);
            this.pnlfooter.Controls.SetChildIndex(this.btnF01, 0);
            this.pnlfooter.Controls.SetChildIndex(this.btnF12, 0);
            this.pnlfooter.Controls.SetChildIndex(this.btnF05, 0);
            this.pnlfooter.Controls.SetChildIndex(this.btnF06, 0);
            this.pnlfooter.Controls.SetChildIndex(this.btnF09, 0);
            this.pnlfooter.Controls.SetChildIndex(this.btnF10, 0);
            this.pnlfooter.Controls.SetChildIndex(this.btnF02, 0);
            this.pnlfooter.Controls.SetChildIndex(this.btnF03, 0);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.eig_cd);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel45);
            this.splitContainer1.Panel1.Controls.Add(this.eig_nm);
            this.splitContainer1.Panel1.Controls.Add(this.codeListButton8);
            this.splitContainer1.Panel1.Controls.Add(this.codeListButton1);
            this.splitContainer1.Panel1.Controls.Add(this.syukin_kbn_nm);
            this.splitContainer1.Panel1.Controls.Add(this.syukin_kbn);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.syori_ymd_to);
            this.splitContainer1.Panel1.Controls.Add(this.calendarButton1);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.biko1);
            this.splitContainer1.Panel1.Controls.Add(this.syori_ymd_fr);
            this.splitContainer1.Panel1.Controls.Add(this.calendarButton2);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.den_no);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel17);
            this.splitContainer1.Panel1.Controls.Add(this.btn_sir_cd);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel27);
            this.splitContainer1.Panel1.Controls.Add(this.sir_nm);
            this.splitContainer1.Panel1.Controls.Add(this.sir_cd);
            // 
            // den_no
            // 
            this.den_no.AlignManualMode = false;
            this.den_no.AlwaysValidateMode = false;
            this.den_no.AutoDefaultMode = false;
            this.den_no.AutoForwardMode = false;
            this.den_no.BackColorKeepFlg = false;
            this.den_no.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.den_no.ByteMode = false;
            this.den_no.ChildObject = null;
            this.den_no.ChildValue = "";
            this.den_no.CodeFieldsMap = null;
            this.den_no.CodeHintMode = false;
            this.den_no.CodeKbn = "";
            this.den_no.CustomInputCheck = false;
            this.den_no.DefaultValue = "";
            this.den_no.EnterKeyFlg = false;
            this.den_no.EnterValidateMode = false;
            this.den_no.ExceptChanged = false;
            this.den_no.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.den_no.GroupId = "";
            this.den_no.ImeManualMode = false;
            this.den_no.IsDynamic = false;
            this.den_no.KeepBackColor = 0;
            this.den_no.Location = new System.Drawing.Point(80, 5);
            this.den_no.LockReadOnlyMode = false;
            this.den_no.MaxValue = int.MaxValue;
            this.den_no.MinValue = int.MinValue;
            this.den_no.Name = "den_no";
            this.den_no.NameObject = null;
            this.den_no.ParentCode = null;
            this.den_no.ParentConnectMode = false;
            this.den_no.Prefix = "";
            this.den_no.SearchId = "";
            this.den_no.SearchMode = true;
            this.den_no.Size = new System.Drawing.Size(70, 22);
            this.den_no.StaticMode = false;
            this.den_no.TabIndex = 10;
            this.den_no.Text = "12345678901234567%";
            this.den_no.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.den_no.TextKind = ControlUtil.TextKinds.AlphaNumeric;
            this.den_no.ToUpper = false;
            this.den_no.Value = "12345678901234567%";
            // 
            // baseLabel17
            // 
            this.baseLabel17.AutoSize = true;
            this.baseLabel17.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel17.GroupId = "";
            this.baseLabel17.IsDynamic = false;
            this.baseLabel17.Location = new System.Drawing.Point(5, 10);
            this.baseLabel17.MaxLength = int.MaxValue;
            this.baseLabel17.Name = "baseLabel17";
            this.baseLabel17.Prefix = "";
            this.baseLabel17.Size = new System.Drawing.Size(71, 15);
            this.baseLabel17.TabIndex = 0;
            this.baseLabel17.Text = "伝票番号";
            this.baseLabel17.TextKind = ControlUtil.TextKinds.None;
            this.baseLabel17.Value = "伝票番号";
            // 
            // btn_sir_cd
            // 
            this.btn_sir_cd.GroupId = "";
            this.btn_sir_cd.LinkObject = this.sir_cd;
            this.btn_sir_cd.Location = new System.Drawing.Point(150, 30);
            this.btn_sir_cd.Name = "btn_sir_cd";
            this.btn_sir_cd.Size = new System.Drawing.Size(45, 23);
            this.btn_sir_cd.TabIndex = 3050;
            this.btn_sir_cd.TabStop = false;
            this.btn_sir_cd.Text = "検索";
            this.btn_sir_cd.UseVisualStyleBackColor = true;
            // 
            // sir_cd
            // 
            this.sir_cd.AlignManualMode = false;
            this.sir_cd.AlwaysValidateMode = false;
            this.sir_cd.AutoDefaultMode = false;
            this.sir_cd.AutoForwardMode = false;
            this.sir_cd.BackColor = System.Drawing.SystemColors.Window;
            this.sir_cd.BackColorKeepFlg = false;
            this.sir_cd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sir_cd.ByteMode = false;
            this.sir_cd.ChildObject = null;
            this.sir_cd.ChildValue = "";
            this.sir_cd.CodeFieldsMap = null;
            this.sir_cd.CodeHintMode = false;
            this.sir_cd.CodeKbn = "m_tokui";
            this.sir_cd.CustomInputCheck = false;
            this.sir_cd.DefaultValue = "";
            this.sir_cd.EnterKeyFlg = false;
            this.sir_cd.EnterValidateMode = false;
            this.sir_cd.ExceptChanged = false;
            this.sir_cd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sir_cd.GroupId = "";
            this.sir_cd.ImeManualMode = false;
            this.sir_cd.IsDynamic = false;
            this.sir_cd.KeepBackColor = 0;
            this.sir_cd.Location = new System.Drawing.Point(80, 30);
            this.sir_cd.LockReadOnlyMode = true;
            this.sir_cd.MaxValue = int.MaxValue;
            this.sir_cd.MinValue = int.MinValue;
            this.sir_cd.Name = "sir_cd";
            this.sir_cd.NameObject = null;
            this.sir_cd.ParentCode = null;
            this.sir_cd.ParentConnectMode = false;
            this.sir_cd.Prefix = "";
            this.sir_cd.SearchId = "sir_cd";
            this.sir_cd.SearchMode = true;
            this.sir_cd.Size = new System.Drawing.Size(70, 22);
            this.sir_cd.StaticMode = false;
            this.sir_cd.TabIndex = 50;
            this.sir_cd.TextKind = ControlUtil.TextKinds.Code;
            this.sir_cd.ToUpper = false;
            this.sir_cd.Value = "";
            // 
            // sir_nm
            // 
            this.sir_nm.AlignManualMode = false;
            this.sir_nm.AlwaysValidateMode = false;
            this.sir_nm.AutoDefaultMode = false;
            this.sir_nm.AutoForwardMode = false;
            this.sir_nm.BackColor = System.Drawing.SystemColors.Window;
            this.sir_nm.BackColorKeepFlg = false;
            this.sir_nm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sir_nm.ByteMode = false;
            this.sir_nm.ChildObject = null;
            this.sir_nm.ChildValue = "";
            this.sir_nm.CodeFieldsMap = null;
            this.sir_nm.CodeHintMode = false;
            this.sir_nm.CodeKbn = "";
            this.sir_nm.CustomInputCheck = false;
            this.sir_nm.DefaultValue = "";
            this.sir_nm.EnterKeyFlg = false;
            this.sir_nm.EnterValidateMode = false;
            this.sir_nm.ExceptChanged = false;
            this.sir_nm.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sir_nm.GroupId = "";
            this.sir_nm.ImeManualMode = false;
            this.sir_nm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.sir_nm.IsDynamic = false;
            this.sir_nm.KeepBackColor = 0;
            this.sir_nm.Location = new System.Drawing.Point(195, 30);
            this.sir_nm.LockReadOnlyMode = true;
            this.sir_nm.MaxValue = int.MaxValue;
            this.sir_nm.MinValue = int.MinValue;
            this.sir_nm.Name = "sir_nm";
            this.sir_nm.NameObject = null;
            this.sir_nm.ParentCode = null;
            this.sir_nm.ParentConnectMode = false;
            this.sir_nm.Prefix = "";
            this.sir_nm.SearchId = "";
            this.sir_nm.SearchMode = true;
            this.sir_nm.Size = new System.Drawing.Size(285, 22);
            this.sir_nm.StaticMode = false;
            this.sir_nm.TabIndex = 60;
            this.sir_nm.TextKind = ControlUtil.TextKinds.Text;
            this.sir_nm.ToUpper = false;
            this.sir_nm.Value = "";
            // 
            // baseLabel27
            // 
            this.baseLabel27.AutoSize = true;
            this.baseLabel27.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel27.GroupId = "";
            this.baseLabel27.IsDynamic = false;
            this.baseLabel27.Location = new System.Drawing.Point(5, 35);
            this.baseLabel27.MaxLength = int.MaxValue;
            this.baseLabel27.Name = "baseLabel27";
            this.baseLabel27.Prefix = "";
            this.baseLabel27.Size = new System.Drawing.Size(71, 15);
            this.baseLabel27.TabIndex = 3049;
            this.baseLabel27.Text = "仕 入 先";
            this.baseLabel27.TextKind = ControlUtil.TextKinds.None;
            this.baseLabel27.Value = "仕 入 先";
            // 
            // syori_ymd_fr
            // 
            this.syori_ymd_fr.AlignManualMode = false;
            this.syori_ymd_fr.AlwaysValidateMode = false;
            this.syori_ymd_fr.AutoDefaultMode = false;
            this.syori_ymd_fr.AutoForwardMode = false;
            this.syori_ymd_fr.BackColorKeepFlg = true;
            this.syori_ymd_fr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.syori_ymd_fr.ByteMode = false;
            this.syori_ymd_fr.ChildObject = null;
            this.syori_ymd_fr.ChildValue = "";
            this.syori_ymd_fr.CodeFieldsMap = null;
            this.syori_ymd_fr.CodeHintMode = false;
            this.syori_ymd_fr.CodeKbn = "";
            this.syori_ymd_fr.CustomInputCheck = false;
            this.syori_ymd_fr.DefaultValue = "";
            this.syori_ymd_fr.EnterKeyFlg = false;
            this.syori_ymd_fr.EnterValidateMode = false;
            this.syori_ymd_fr.ExceptChanged = false;
            this.syori_ymd_fr.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.syori_ymd_fr.GroupId = "uriage";
            this.syori_ymd_fr.ImeManualMode = false;
            this.syori_ymd_fr.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.syori_ymd_fr.IsDynamic = false;
            this.syori_ymd_fr.KeepBackColor = -1;
            this.syori_ymd_fr.Location = new System.Drawing.Point(220, 5);
            this.syori_ymd_fr.LockReadOnlyMode = true;
            this.syori_ymd_fr.MaxValue = int.MaxValue;
            this.syori_ymd_fr.MinValue = int.MinValue;
            this.syori_ymd_fr.Name = "syori_ymd_fr";
            this.syori_ymd_fr.NameObject = null;
            this.syori_ymd_fr.ParentCode = null;
            this.syori_ymd_fr.ParentConnectMode = false;
            this.syori_ymd_fr.Prefix = "";
            this.syori_ymd_fr.SearchId = "";
            this.syori_ymd_fr.SearchMode = true;
            this.syori_ymd_fr.Size = new System.Drawing.Size(90, 22);
            this.syori_ymd_fr.StaticMode = false;
            this.syori_ymd_fr.TabIndex = 20;
            this.syori_ymd_fr.TextKind = ControlUtil.TextKinds.Date;
            this.syori_ymd_fr.ToUpper = false;
            this.syori_ymd_fr.Value = "";
            // 
            // calendarButton2
            // 
            this.calendarButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.calendarButton2.GroupId = "";
            this.calendarButton2.LinkControl = this.syori_ymd_fr;
            this.calendarButton2.LinkObject = null;
            this.calendarButton2.Location = new System.Drawing.Point(310, 5);
            this.calendarButton2.Name = "calendarButton2";
            this.calendarButton2.Size = new System.Drawing.Size(28, 23);
            this.calendarButton2.TabIndex = 10293;
            this.calendarButton2.TabStop = false;
            this.calendarButton2.Text = "▼";
            this.calendarButton2.UseVisualStyleBackColor = false;
            // 
            // baseLabel1
            // 
            this.baseLabel1.AutoSize = true;
            this.baseLabel1.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel1.GroupId = "";
            this.baseLabel1.IsDynamic = false;
            this.baseLabel1.Location = new System.Drawing.Point(160, 10);
            this.baseLabel1.MaxLength = int.MaxValue;
            this.baseLabel1.Name = "baseLabel1";
            this.baseLabel1.Prefix = "";
            this.baseLabel1.Size = new System.Drawing.Size(55, 15);
            this.baseLabel1.TabIndex = 10291;
            this.baseLabel1.Text = "支払日";
            this.baseLabel1.TextKind = ControlUtil.TextKinds.None;
            this.baseLabel1.Value = "支払日";
            // 
            // biko1
            // 
            this.biko1.AlignManualMode = false;
            this.biko1.AlwaysValidateMode = false;
            this.biko1.AutoDefaultMode = false;
            this.biko1.AutoForwardMode = false;
            this.biko1.BackColor = System.Drawing.SystemColors.Window;
            this.biko1.BackColorKeepFlg = false;
            this.biko1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.biko1.ByteMode = false;
            this.biko1.ChildObject = null;
            this.biko1.ChildValue = "";
            this.biko1.CodeFieldsMap = null;
            this.biko1.CodeHintMode = false;
            this.biko1.CodeKbn = "";
            this.biko1.CustomInputCheck = false;
            this.biko1.DefaultValue = "";
            this.biko1.EnterKeyFlg = false;
            this.biko1.EnterValidateMode = false;
            this.biko1.ExceptChanged = false;
            this.biko1.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.biko1.GroupId = "";
            this.biko1.ImeManualMode = false;
            this.biko1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.biko1.IsDynamic = false;
            this.biko1.KeepBackColor = 0;
            this.biko1.Location = new System.Drawing.Point(560, 30);
            this.biko1.LockReadOnlyMode = true;
            this.biko1.MaxValue = int.MaxValue;
            this.biko1.MinValue = int.MinValue;
            this.biko1.Name = "biko1";
            this.biko1.NameObject = null;
            this.biko1.ParentCode = null;
            this.biko1.ParentConnectMode = false;
            this.biko1.Prefix = "";
            this.biko1.SearchId = "";
            this.biko1.SearchMode = true;
            this.biko1.Size = new System.Drawing.Size(225, 22);
            this.biko1.StaticMode = false;
            this.biko1.TabIndex = 70;
            this.biko1.TextKind = ControlUtil.TextKinds.Text;
            this.biko1.ToUpper = false;
            this.biko1.Value = "";
            // 
            // baseLabel2
            // 
            this.baseLabel2.AutoSize = true;
            this.baseLabel2.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel2.GroupId = "";
            this.baseLabel2.IsDynamic = false;
            this.baseLabel2.Location = new System.Drawing.Point(520, 35);
            this.baseLabel2.MaxLength = int.MaxValue;
            this.baseLabel2.Name = "baseLabel2";
            this.baseLabel2.Prefix = "";
            this.baseLabel2.Size = new System.Drawing.Size(39, 15);
            this.baseLabel2.TabIndex = 10295;
            this.baseLabel2.Text = "備考";
            this.baseLabel2.TextKind = ControlUtil.TextKinds.None;
            this.baseLabel2.Value = "備考";
            // 
            // syori_ymd_to
            // 
            this.syori_ymd_to.AlignManualMode = false;
            this.syori_ymd_to.AlwaysValidateMode = false;
            this.syori_ymd_to.AutoDefaultMode = false;
            this.syori_ymd_to.AutoForwardMode = false;
            this.syori_ymd_to.BackColorKeepFlg = true;
            this.syori_ymd_to.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.syori_ymd_to.ByteMode = false;
            this.syori_ymd_to.ChildObject = null;
            this.syori_ymd_to.ChildValue = "";
            this.syori_ymd_to.CodeFieldsMap = null;
            this.syori_ymd_to.CodeHintMode = false;
            this.syori_ymd_to.CodeKbn = "";
            this.syori_ymd_to.CustomInputCheck = false;
            this.syori_ymd_to.DefaultValue = "";
            this.syori_ymd_to.EnterKeyFlg = false;
            this.syori_ymd_to.EnterValidateMode = false;
            this.syori_ymd_to.ExceptChanged = false;
            this.syori_ymd_to.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.syori_ymd_to.GroupId = "uriage";
            this.syori_ymd_to.ImeManualMode = false;
            this.syori_ymd_to.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.syori_ymd_to.IsDynamic = false;
            this.syori_ymd_to.KeepBackColor = -1;
            this.syori_ymd_to.Location = new System.Drawing.Point(365, 5);
            this.syori_ymd_to.LockReadOnlyMode = true;
            this.syori_ymd_to.MaxValue = int.MaxValue;
            this.syori_ymd_to.MinValue = int.MinValue;
            this.syori_ymd_to.Name = "syori_ymd_to";
            this.syori_ymd_to.NameObject = null;
            this.syori_ymd_to.ParentCode = null;
            this.syori_ymd_to.ParentConnectMode = false;
            this.syori_ymd_to.Prefix = "";
            this.syori_ymd_to.SearchId = "";
            this.syori_ymd_to.SearchMode = true;
            this.syori_ymd_to.Size = new System.Drawing.Size(90, 22);
            this.syori_ymd_to.StaticMode = false;
            this.syori_ymd_to.TabIndex = 30;
            this.syori_ymd_to.TextKind = ControlUtil.TextKinds.Date;
            this.syori_ymd_to.ToUpper = false;
            this.syori_ymd_to.Value = "";
            // 
            // calendarButton1
            // 
            this.calendarButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.calendarButton1.GroupId = "";
            this.calendarButton1.LinkControl = this.syori_ymd_to;
            this.calendarButton1.LinkObject = null;
            this.calendarButton1.Location = new System.Drawing.Point(455, 5);
            this.calendarButton1.Name = "calendarButton1";
            this.calendarButton1.Size = new System.Drawing.Size(28, 23);
            this.calendarButton1.TabIndex = 10297;
            this.calendarButton1.TabStop = false;
            this.calendarButton1.Text = "▼";
            this.calendarButton1.UseVisualStyleBackColor = false;
            // 
            // baseLabel3
            // 
            this.baseLabel3.AutoSize = true;
            this.baseLabel3.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel3.GroupId = "";
            this.baseLabel3.IsDynamic = false;
            this.baseLabel3.Location = new System.Drawing.Point(340, 10);
            this.baseLabel3.MaxLength = int.MaxValue;
            this.baseLabel3.Name = "baseLabel3";
            this.baseLabel3.Prefix = "";
            this.baseLabel3.Size = new System.Drawing.Size(23, 15);
            this.baseLabel3.TabIndex = 10298;
            this.baseLabel3.Text = "～";
            this.baseLabel3.TextKind = ControlUtil.TextKinds.None;
            this.baseLabel3.Value = "～";
            // 
            // btnF02
            // 
            this.btnF02.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnF02.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnF02.ForeColor = System.Drawing.Color.ForestGreen;
            this.btnF02.GroupId = "";
            this.btnF02.Location = new System.Drawing.Point(103, 0);
            this.btnF02.Name = "btnF02";
            this.btnF02.NoCheckFlg = false;
            this.btnF02.Size = new System.Drawing.Size(100, 30);
            this.btnF02.TabIndex = 138;
            this.btnF02.TabStop = false;
            this.btnF02.Text = "F2:CSV出力";
            this.btnF02.UseVisualStyleBackColor = false;
            this.btnF02.Visible = false;
            this.btnF02.Click += new System.EventHandler(this.btnF02_Click);
            // 
            // btnF03
            // 
            this.btnF03.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnF03.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnF03.ForeColor = System.Drawing.Color.ForestGreen;
            this.btnF03.GroupId = "";
            this.btnF03.Location = new System.Drawing.Point(103, 0);
            this.btnF03.Name = "btnF03";
            this.btnF03.NoCheckFlg = false;
            this.btnF03.Size = new System.Drawing.Size(100, 30);
            this.btnF03.TabIndex = 139;
            this.btnF03.TabStop = false;
            this.btnF03.Text = "F3:ﾌｧｲﾙ出力";
            this.btnF03.UseVisualStyleBackColor = false;
            this.btnF03.Visible = false;
            this.btnF03.Click += new System.EventHandler(this.btnF03_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdo_keshi_sumi);
            this.groupBox1.Controls.Add(this.rdo_keshi_all);
            this.groupBox1.Controls.Add(this.rdo_keshi_mi);
            this.groupBox1.GroupId = "keshi";
            this.groupBox1.Location = new System.Drawing.Point(790, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(155, 45);
            this.groupBox1.TabIndex = 10390;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "消込状況";
            this.groupBox1.Visible = false;
            // 
            // rdo_keshi_sumi
            // 
            this.rdo_keshi_sumi.AutoSize = true;
            this.rdo_keshi_sumi.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdo_keshi_sumi.Location = new System.Drawing.Point(110, 20);
            this.rdo_keshi_sumi.Name = "rdo_keshi_sumi";
            this.rdo_keshi_sumi.Size = new System.Drawing.Size(41, 19);
            this.rdo_keshi_sumi.TabIndex = 92;
            this.rdo_keshi_sumi.Text = "済";
            this.rdo_keshi_sumi.UseVisualStyleBackColor = true;
            this.rdo_keshi_sumi.CheckedChanged += new System.EventHandler(this.rdo_zan_CheckedChanged);
            // 
            // rdo_keshi_all
            // 
            this.rdo_keshi_all.AutoSize = true;
            this.rdo_keshi_all.Checked = true;
            this.rdo_keshi_all.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdo_keshi_all.Location = new System.Drawing.Point(5, 20);
            this.rdo_keshi_all.Name = "rdo_keshi_all";
            this.rdo_keshi_all.Size = new System.Drawing.Size(57, 19);
            this.rdo_keshi_all.TabIndex = 90;
            this.rdo_keshi_all.TabStop = true;
            this.rdo_keshi_all.Text = "全て";
            this.rdo_keshi_all.UseVisualStyleBackColor = true;
            this.rdo_keshi_all.CheckedChanged += new System.EventHandler(this.rdo_zan_CheckedChanged);
            // 
            // rdo_keshi_mi
            // 
            this.rdo_keshi_mi.AutoSize = true;
            this.rdo_keshi_mi.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdo_keshi_mi.Location = new System.Drawing.Point(65, 20);
            this.rdo_keshi_mi.Name = "rdo_keshi_mi";
            this.rdo_keshi_mi.Size = new System.Drawing.Size(41, 19);
            this.rdo_keshi_mi.TabIndex = 91;
            this.rdo_keshi_mi.Text = "未";
            this.rdo_keshi_mi.UseVisualStyleBackColor = true;
            this.rdo_keshi_mi.CheckedChanged += new System.EventHandler(this.rdo_zan_CheckedChanged);
            // 
            // codeListButton1
            // 
            this.codeListButton1.CodeKbn = "";
            this.codeListButton1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.codeListButton1.GroupId = "nyukin-kbn";
            this.codeListButton1.LinkObject = this.syukin_kbn;
            this.codeListButton1.Location = new System.Drawing.Point(585, 5);
            this.codeListButton1.Name = "codeListButton1";
            this.codeListButton1.ParentCode = null;
            this.codeListButton1.Size = new System.Drawing.Size(30, 22);
            this.codeListButton1.TabIndex = 10397;
            this.codeListButton1.TabStop = false;
            this.codeListButton1.Text = "▼";
            this.codeListButton1.UseVisualStyleBackColor = true;
            // 
            // syukin_kbn
            // 
            this.syukin_kbn.AlignManualMode = false;
            this.syukin_kbn.AlwaysValidateMode = false;
            this.syukin_kbn.AutoDefaultMode = false;
            this.syukin_kbn.AutoForwardMode = false;
            this.syukin_kbn.BackColorKeepFlg = false;
            this.syukin_kbn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.syukin_kbn.ByteMode = false;
            this.syukin_kbn.ChildObject = null;
            this.syukin_kbn.ChildValue = "";
            this.syukin_kbn.CodeFieldsMap = null;
            this.syukin_kbn.CodeHintMode = false;
            this.syukin_kbn.CodeKbn = "19";
            this.syukin_kbn.CustomInputCheck = false;
            this.syukin_kbn.DefaultValue = "";
            this.syukin_kbn.EnterKeyFlg = false;
            this.syukin_kbn.EnterValidateMode = false;
            this.syukin_kbn.ExceptChanged = false;
            this.syukin_kbn.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.syukin_kbn.GroupId = "nyukin-kbn";
            this.syukin_kbn.ImeManualMode = false;
            this.syukin_kbn.IsDynamic = false;
            this.syukin_kbn.KeepBackColor = 0;
            this.syukin_kbn.Location = new System.Drawing.Point(560, 5);
            this.syukin_kbn.LockReadOnlyMode = true;
            this.syukin_kbn.MaxValue = int.MaxValue;
            this.syukin_kbn.MinValue = int.MinValue;
            this.syukin_kbn.Name = "syukin_kbn";
            this.syukin_kbn.NameObject = this.syukin_kbn_nm;
            this.syukin_kbn.ParentCode = null;
            this.syukin_kbn.ParentConnectMode = false;
            this.syukin_kbn.Prefix = "";
            this.syukin_kbn.SearchId = "";
            this.syukin_kbn.SearchMode = true;
            this.syukin_kbn.Size = new System.Drawing.Size(25, 22);
            this.syukin_kbn.StaticMode = false;
            this.syukin_kbn.TabIndex = 40;
            this.syukin_kbn.Text = "999";
            this.syukin_kbn.TextKind = ControlUtil.TextKinds.Code;
            this.syukin_kbn.ToUpper = false;
            this.syukin_kbn.Value = "999";
            // 
            // syukin_kbn_nm
            // 
            this.syukin_kbn_nm.AlignManualMode = false;
            this.syukin_kbn_nm.AlwaysValidateMode = false;
            this.syukin_kbn_nm.AutoDefaultMode = false;
            this.syukin_kbn_nm.AutoForwardMode = false;
            this.syukin_kbn_nm.BackColorKeepFlg = false;
            this.syukin_kbn_nm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.syukin_kbn_nm.ByteMode = false;
            this.syukin_kbn_nm.ChildObject = null;
            this.syukin_kbn_nm.ChildValue = "";
            this.syukin_kbn_nm.CodeFieldsMap = null;
            this.syukin_kbn_nm.CodeHintMode = false;
            this.syukin_kbn_nm.CodeKbn = "";
            this.syukin_kbn_nm.CustomInputCheck = false;
            this.syukin_kbn_nm.DefaultValue = "";
            this.syukin_kbn_nm.EnterKeyFlg = false;
            this.syukin_kbn_nm.EnterValidateMode = false;
            this.syukin_kbn_nm.ExceptChanged = false;
            this.syukin_kbn_nm.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.syukin_kbn_nm.GroupId = "nyukin-kbn";
            this.syukin_kbn_nm.ImeManualMode = false;
            this.syukin_kbn_nm.IsDynamic = false;
            this.syukin_kbn_nm.KeepBackColor = 0;
            this.syukin_kbn_nm.Location = new System.Drawing.Point(615, 5);
            this.syukin_kbn_nm.LockReadOnlyMode = false;
            this.syukin_kbn_nm.MaxLength = int.MaxValue;
            this.syukin_kbn_nm.MaxValue = int.MaxValue;
            this.syukin_kbn_nm.MinValue = int.MinValue;
            this.syukin_kbn_nm.Name = "syukin_kbn_nm";
            this.syukin_kbn_nm.NameObject = null;
            this.syukin_kbn_nm.ParentCode = null;
            this.syukin_kbn_nm.ParentConnectMode = false;
            this.syukin_kbn_nm.Prefix = "";
            this.syukin_kbn_nm.ReadOnly = true;
            this.syukin_kbn_nm.SearchId = "";
            this.syukin_kbn_nm.SearchMode = true;
            this.syukin_kbn_nm.Size = new System.Drawing.Size(170, 22);
            this.syukin_kbn_nm.StaticMode = false;
            this.syukin_kbn_nm.TabIndex = 10396;
            this.syukin_kbn_nm.TabStop = false;
            this.syukin_kbn_nm.TextKind = ControlUtil.TextKinds.None;
            this.syukin_kbn_nm.ToUpper = false;
            this.syukin_kbn_nm.Value = "";
            // 
            // baseLabel4
            // 
            this.baseLabel4.AutoSize = true;
            this.baseLabel4.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel4.GroupId = "nyukin-kbn";
            this.baseLabel4.IsDynamic = false;
            this.baseLabel4.Location = new System.Drawing.Point(485, 10);
            this.baseLabel4.MaxLength = int.MaxValue;
            this.baseLabel4.Name = "baseLabel4";
            this.baseLabel4.Prefix = "";
            this.baseLabel4.Size = new System.Drawing.Size(71, 15);
            this.baseLabel4.TabIndex = 10395;
            this.baseLabel4.Text = "支払区分";
            this.baseLabel4.TextKind = ControlUtil.TextKinds.None;
            this.baseLabel4.Value = "支払区分";
            // 
            // eig_cd
            // 
            this.eig_cd.AlignManualMode = false;
            this.eig_cd.AlwaysValidateMode = false;
            this.eig_cd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.eig_cd.AutoDefaultMode = false;
            this.eig_cd.AutoForwardMode = false;
            this.eig_cd.BackColorKeepFlg = false;
            this.eig_cd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eig_cd.ByteMode = false;
            this.eig_cd.ChildObject = null;
            this.eig_cd.ChildValue = "";
            this.eig_cd.CodeFieldsMap = null;
            this.eig_cd.CodeHintMode = false;
            this.eig_cd.CodeKbn = "79";
            this.eig_cd.CustomInputCheck = false;
            this.eig_cd.DefaultValue = "";
            this.eig_cd.EnterKeyFlg = false;
            this.eig_cd.EnterValidateMode = false;
            this.eig_cd.ExceptChanged = false;
            this.eig_cd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.eig_cd.GroupId = "eig";
            this.eig_cd.ImeManualMode = false;
            this.eig_cd.IsDynamic = false;
            this.eig_cd.KeepBackColor = 0;
            this.eig_cd.Location = new System.Drawing.Point(1035, 30);
            this.eig_cd.LockReadOnlyMode = true;
            this.eig_cd.MaxValue = int.MaxValue;
            this.eig_cd.MinValue = int.MinValue;
            this.eig_cd.Name = "eig_cd";
            this.eig_cd.NameObject = this.eig_nm;
            this.eig_cd.ParentCode = null;
            this.eig_cd.ParentConnectMode = false;
            this.eig_cd.Prefix = "";
            this.eig_cd.SearchId = "";
            this.eig_cd.SearchMode = true;
            this.eig_cd.Size = new System.Drawing.Size(15, 22);
            this.eig_cd.StaticMode = false;
            this.eig_cd.TabIndex = 10421;
            this.eig_cd.Text = "999";
            this.eig_cd.TextKind = ControlUtil.TextKinds.Code;
            this.eig_cd.ToUpper = false;
            this.eig_cd.Value = "999";
            this.eig_cd.Visible = false;
            // 
            // eig_nm
            // 
            this.eig_nm.AlignManualMode = false;
            this.eig_nm.AlwaysValidateMode = false;
            this.eig_nm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.eig_nm.AutoDefaultMode = false;
            this.eig_nm.AutoForwardMode = false;
            this.eig_nm.BackColorKeepFlg = false;
            this.eig_nm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eig_nm.ByteMode = false;
            this.eig_nm.ChildObject = null;
            this.eig_nm.ChildValue = "";
            this.eig_nm.CodeFieldsMap = null;
            this.eig_nm.CodeHintMode = false;
            this.eig_nm.CodeKbn = "";
            this.eig_nm.CustomInputCheck = false;
            this.eig_nm.DefaultValue = "";
            this.eig_nm.EnterKeyFlg = false;
            this.eig_nm.EnterValidateMode = false;
            this.eig_nm.ExceptChanged = false;
            this.eig_nm.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.eig_nm.GroupId = "eig";
            this.eig_nm.ImeManualMode = false;
            this.eig_nm.IsDynamic = false;
            this.eig_nm.KeepBackColor = 0;
            this.eig_nm.Location = new System.Drawing.Point(1080, 30);
            this.eig_nm.LockReadOnlyMode = false;
            this.eig_nm.MaxLength = int.MaxValue;
            this.eig_nm.MaxValue = int.MaxValue;
            this.eig_nm.MinValue = int.MinValue;
            this.eig_nm.Name = "eig_nm";
            this.eig_nm.NameObject = null;
            this.eig_nm.ParentCode = null;
            this.eig_nm.ParentConnectMode = false;
            this.eig_nm.Prefix = "";
            this.eig_nm.ReadOnly = true;
            this.eig_nm.SearchId = "";
            this.eig_nm.SearchMode = true;
            this.eig_nm.Size = new System.Drawing.Size(100, 22);
            this.eig_nm.StaticMode = false;
            this.eig_nm.TabIndex = 10423;
            this.eig_nm.TabStop = false;
            this.eig_nm.Text = "あああああ";
            this.eig_nm.TextKind = ControlUtil.TextKinds.None;
            this.eig_nm.ToUpper = false;
            this.eig_nm.Value = "あああああ";
            this.eig_nm.Visible = false;
            // 
            // baseLabel45
            // 
            this.baseLabel45.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.baseLabel45.AutoSize = true;
            this.baseLabel45.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel45.GroupId = "eig";
            this.baseLabel45.IsDynamic = false;
            this.baseLabel45.Location = new System.Drawing.Point(980, 35);
            this.baseLabel45.MaxLength = int.MaxValue;
            this.baseLabel45.Name = "baseLabel45";
            this.baseLabel45.Prefix = "";
            this.baseLabel45.Size = new System.Drawing.Size(55, 15);
            this.baseLabel45.TabIndex = 10422;
            this.baseLabel45.Text = "営業所";
            this.baseLabel45.TextKind = ControlUtil.TextKinds.None;
            this.baseLabel45.Value = "営業所";
            this.baseLabel45.Visible = false;
            // 
            // codeListButton8
            // 
            this.codeListButton8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.codeListButton8.CodeKbn = "";
            this.codeListButton8.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.codeListButton8.GroupId = "eig";
            this.codeListButton8.LinkObject = this.eig_cd;
            this.codeListButton8.Location = new System.Drawing.Point(1050, 30);
            this.codeListButton8.Name = "codeListButton8";
            this.codeListButton8.ParentCode = null;
            this.codeListButton8.Size = new System.Drawing.Size(30, 22);
            this.codeListButton8.TabIndex = 10424;
            this.codeListButton8.TabStop = false;
            this.codeListButton8.Text = "▼";
            this.codeListButton8.UseVisualStyleBackColor = true;
            this.codeListButton8.Visible = false;
            // 
            // BASV0490
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 662);
            this.Name = "BASV0490";
            this.Text = "支払一覧";
            this.Dispatch += new BaseForm.DispatchEventHandler(this.BASV0490_Dispatch);
            this.pnlfooter.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private BaseTextBox den_no;
        private BaseLabel baseLabel17;
        private SearchButton btn_sir_cd;
        private BaseTextBox sir_cd;
        private BaseTextBox sir_nm;
        private BaseLabel baseLabel27;
        private BaseTextBox syori_ymd_fr;
        private CalendarButton calendarButton2;
        private BaseLabel baseLabel1;
        private BaseLabel baseLabel3;
        private BaseTextBox syori_ymd_to;
        private CalendarButton calendarButton1;
        private BaseLabel baseLabel2;
        private BaseTextBox biko1;
        private BaseButton btnF02;
        private BaseButton btnF03;
        private BaseGroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdo_keshi_sumi;
        private System.Windows.Forms.RadioButton rdo_keshi_all;
        private System.Windows.Forms.RadioButton rdo_keshi_mi;
        private CodeListButton codeListButton1;
        private BaseTextBox syukin_kbn;
        private BaseTextBox syukin_kbn_nm;
        private BaseLabel baseLabel4;
        private BaseTextBox eig_cd;
        private BaseTextBox eig_nm;
        private BaseLabel baseLabel45;
        private CodeListButton codeListButton8;
    }
}
