namespace TestClient
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button signButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.NumericUpDown numBytesNumeric;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button genBytesButton;
        private System.Windows.Forms.TextBox randomBytesTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.CheckBox isDigestCheckBox;
        private System.Windows.Forms.TextBox dataToSignTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox portTextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox ipAddressTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox genSignatureTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button copyButton;
        private System.Windows.Forms.Button toSigToolkitButton;
        private System.Windows.Forms.TextBox sigToVerifyTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox verifyDataIsDigestCheckBox;
        private System.Windows.Forms.TextBox dataToVerifyTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button verifyButton;
        private System.Windows.Forms.CheckBox byPassRevCheckCheckBox;
        private System.Windows.Forms.TextBox channelTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button copyToVerifyButton;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TextBox keyLabelTextBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox encipherOutputTextBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox encipherDataTextBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button decryptButton;
        private System.Windows.Forms.Button encButton;
        private System.Windows.Forms.Button exitButton;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.RadioButton hashB64RadioButton;
        private System.Windows.Forms.RadioButton hashAsciiHexRadioButton;
        private System.Windows.Forms.RadioButton hashTextRadioButton;
        private System.Windows.Forms.TextBox hashOutputTextBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox hashInputTextBox;
        private System.Windows.Forms.Button hashButton;
        private System.Windows.Forms.ComboBox hashAlgComboBox;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button setLogLevelButton;
        private System.Windows.Forms.Button getStatusButton;
        private System.Windows.Forms.Button resumeServerButton;
        private System.Windows.Forms.Button stopServerButton;
        private System.Windows.Forms.Button pauseServerButton;
        private System.Windows.Forms.Button browseSignerButton;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox signerCertTextBox;
        private System.Windows.Forms.RadioButton rawRadioButton;
        private System.Windows.Forms.RadioButton pkcs7RadioButton;
        private System.Windows.Forms.Button browseInt2Button;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox intCert2TextBox;
        private System.Windows.Forms.Button browseInt1Button;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox intCert1TextBox;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel tabControlPanel;
        private System.Windows.Forms.Button parseButton;
        private System.Windows.Forms.RadioButton encDataIsBase64RadioButton;
        private System.Windows.Forms.RadioButton encDataIsASCIIHexRadioButton;
        private System.Windows.Forms.RadioButton encDataIsTextRadioButton;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton encipherTextRadio;
        private System.Windows.Forms.RadioButton encipherAsciiHexRadio;
        private System.Windows.Forms.RadioButton encipherB64Radio;
        private System.Windows.Forms.TextBox authCodeTextBox;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox bypassPathBuildCheckBox;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.signButton = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.exitButton = new System.Windows.Forms.Button();
            this.numBytesNumeric = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.genBytesButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.randomBytesTextBox = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.copyToVerifyButton = new System.Windows.Forms.Button();
            this.genSignatureTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.isDigestCheckBox = new System.Windows.Forms.CheckBox();
            this.dataToSignTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.copyButton = new System.Windows.Forms.Button();
            this.toSigToolkitButton = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.bypassPathBuildCheckBox = new System.Windows.Forms.CheckBox();
            this.parseButton = new System.Windows.Forms.Button();
            this.browseInt2Button = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.intCert2TextBox = new System.Windows.Forms.TextBox();
            this.browseInt1Button = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.intCert1TextBox = new System.Windows.Forms.TextBox();
            this.browseSignerButton = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.signerCertTextBox = new System.Windows.Forms.TextBox();
            this.rawRadioButton = new System.Windows.Forms.RadioButton();
            this.pkcs7RadioButton = new System.Windows.Forms.RadioButton();
            this.sigToVerifyTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.verifyDataIsDigestCheckBox = new System.Windows.Forms.CheckBox();
            this.dataToVerifyTextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.verifyButton = new System.Windows.Forms.Button();
            this.byPassRevCheckCheckBox = new System.Windows.Forms.CheckBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.encipherOutputTextBox = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.encipherTextRadio = new System.Windows.Forms.RadioButton();
            this.encipherAsciiHexRadio = new System.Windows.Forms.RadioButton();
            this.encipherB64Radio = new System.Windows.Forms.RadioButton();
            this.encDataIsBase64RadioButton = new System.Windows.Forms.RadioButton();
            this.encDataIsASCIIHexRadioButton = new System.Windows.Forms.RadioButton();
            this.encDataIsTextRadioButton = new System.Windows.Forms.RadioButton();
            this.keyLabelTextBox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.encipherDataTextBox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.decryptButton = new System.Windows.Forms.Button();
            this.encButton = new System.Windows.Forms.Button();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.hashAlgComboBox = new System.Windows.Forms.ComboBox();
            this.hashB64RadioButton = new System.Windows.Forms.RadioButton();
            this.hashAsciiHexRadioButton = new System.Windows.Forms.RadioButton();
            this.hashTextRadioButton = new System.Windows.Forms.RadioButton();
            this.hashOutputTextBox = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.hashInputTextBox = new System.Windows.Forms.TextBox();
            this.hashButton = new System.Windows.Forms.Button();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.resumeServerButton = new System.Windows.Forms.Button();
            this.stopServerButton = new System.Windows.Forms.Button();
            this.pauseServerButton = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.setLogLevelButton = new System.Windows.Forms.Button();
            this.getStatusButton = new System.Windows.Forms.Button();
            this.channelTextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.portTextBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.ipAddressTextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.authCodeTextBox = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.tabControlPanel = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBytesNumeric)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabControlPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // signButton
            // 
            this.signButton.Location = new System.Drawing.Point(550, 69);
            this.signButton.Name = "signButton";
            this.signButton.Size = new System.Drawing.Size(154, 23);
            this.signButton.TabIndex = 0;
            this.signButton.Text = "Sign";
            this.signButton.UseVisualStyleBackColor = true;
            this.signButton.Click += new System.EventHandler(this.signButton_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label13);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(754, 52);
            this.panel1.TabIndex = 1;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label13.Location = new System.Drawing.Point(3, 6);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(452, 35);
            this.label13.TabIndex = 0;
            this.label13.Text = "Teltalin PKCloud Test Client";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.exitButton);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 533);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(754, 49);
            this.panel2.TabIndex = 2;
            // 
            // exitButton
            // 
            this.exitButton.Location = new System.Drawing.Point(588, 14);
            this.exitButton.Name = "exitButton";
            this.exitButton.Size = new System.Drawing.Size(154, 23);
            this.exitButton.TabIndex = 7;
            this.exitButton.Text = "Exit";
            this.exitButton.UseVisualStyleBackColor = true;
            this.exitButton.Click += new System.EventHandler(this.exitButton_Click);
            // 
            // numBytesNumeric
            // 
            this.numBytesNumeric.Location = new System.Drawing.Point(114, 36);
            this.numBytesNumeric.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numBytesNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numBytesNumeric.Name = "numBytesNumeric";
            this.numBytesNumeric.Size = new System.Drawing.Size(120, 20);
            this.numBytesNumeric.TabIndex = 3;
            this.numBytesNumeric.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Number of Bytes";
            // 
            // genBytesButton
            // 
            this.genBytesButton.Location = new System.Drawing.Point(535, 136);
            this.genBytesButton.Name = "genBytesButton";
            this.genBytesButton.Size = new System.Drawing.Size(154, 23);
            this.genBytesButton.TabIndex = 5;
            this.genBytesButton.Text = "Generate";
            this.genBytesButton.UseVisualStyleBackColor = true;
            this.genBytesButton.Click += new System.EventHandler(this.genBytesButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Bytes";
            // 
            // randomBytesTextBox
            // 
            this.randomBytesTextBox.Location = new System.Drawing.Point(115, 66);
            this.randomBytesTextBox.Multiline = true;
            this.randomBytesTextBox.Name = "randomBytesTextBox";
            this.randomBytesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.randomBytesTextBox.Size = new System.Drawing.Size(414, 93);
            this.randomBytesTextBox.TabIndex = 6;
            this.randomBytesTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.randomBytesTextBox_KeyDown);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ItemSize = new System.Drawing.Size(99, 25);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(754, 371);
            this.tabControl1.TabIndex = 7;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.randomBytesTextBox);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.genBytesButton);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.numBytesNumeric);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(746, 338);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Generate Random";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.copyToVerifyButton);
            this.tabPage2.Controls.Add(this.genSignatureTextBox);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.isDigestCheckBox);
            this.tabPage2.Controls.Add(this.dataToSignTextBox);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.copyButton);
            this.tabPage2.Controls.Add(this.toSigToolkitButton);
            this.tabPage2.Controls.Add(this.signButton);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(746, 338);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Sign Data";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // copyToVerifyButton
            // 
            this.copyToVerifyButton.Location = new System.Drawing.Point(551, 139);
            this.copyToVerifyButton.Name = "copyToVerifyButton";
            this.copyToVerifyButton.Size = new System.Drawing.Size(153, 23);
            this.copyToVerifyButton.TabIndex = 2;
            this.copyToVerifyButton.Text = "Copy to Verify Tab";
            this.copyToVerifyButton.UseVisualStyleBackColor = true;
            this.copyToVerifyButton.Click += new System.EventHandler(this.copyToVerifyButton_Click);
            // 
            // genSignatureTextBox
            // 
            this.genSignatureTextBox.Location = new System.Drawing.Point(104, 109);
            this.genSignatureTextBox.Multiline = true;
            this.genSignatureTextBox.Name = "genSignatureTextBox";
            this.genSignatureTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.genSignatureTextBox.Size = new System.Drawing.Size(441, 183);
            this.genSignatureTextBox.TabIndex = 6;
            this.genSignatureTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.genSignatureTextBox_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(31, 109);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Signature";
            // 
            // isDigestCheckBox
            // 
            this.isDigestCheckBox.AutoSize = true;
            this.isDigestCheckBox.Location = new System.Drawing.Point(550, 19);
            this.isDigestCheckBox.Name = "isDigestCheckBox";
            this.isDigestCheckBox.Size = new System.Drawing.Size(92, 17);
            this.isDigestCheckBox.TabIndex = 5;
            this.isDigestCheckBox.Text = "Data is Digest";
            this.isDigestCheckBox.UseVisualStyleBackColor = true;
            // 
            // dataToSignTextBox
            // 
            this.dataToSignTextBox.Location = new System.Drawing.Point(103, 20);
            this.dataToSignTextBox.Multiline = true;
            this.dataToSignTextBox.Name = "dataToSignTextBox";
            this.dataToSignTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataToSignTextBox.Size = new System.Drawing.Size(441, 72);
            this.dataToSignTextBox.TabIndex = 4;
            this.dataToSignTextBox.Text = "Some data to sign";
            this.dataToSignTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataToSignTextBox_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(31, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Data to Sign";
            // 
            // copyButton
            // 
            this.copyButton.Location = new System.Drawing.Point(550, 109);
            this.copyButton.Name = "copyButton";
            this.copyButton.Size = new System.Drawing.Size(154, 23);
            this.copyButton.TabIndex = 1;
            this.copyButton.Text = "Copy";
            this.copyButton.UseVisualStyleBackColor = true;
            this.copyButton.Click += new System.EventHandler(this.copyButton_Click);
            // 
            // toSigToolkitButton
            // 
            this.toSigToolkitButton.Location = new System.Drawing.Point(550, 167);
            this.toSigToolkitButton.Name = "toSigToolkitButton";
            this.toSigToolkitButton.Size = new System.Drawing.Size(154, 23);
            this.toSigToolkitButton.TabIndex = 3;
            this.toSigToolkitButton.Text = "Send To Signature Toolit";
            this.toSigToolkitButton.UseVisualStyleBackColor = true;
            this.toSigToolkitButton.Visible = false;
            this.toSigToolkitButton.Click += new System.EventHandler(this.toSigToolkitButton_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.bypassPathBuildCheckBox);
            this.tabPage3.Controls.Add(this.parseButton);
            this.tabPage3.Controls.Add(this.browseInt2Button);
            this.tabPage3.Controls.Add(this.label19);
            this.tabPage3.Controls.Add(this.intCert2TextBox);
            this.tabPage3.Controls.Add(this.browseInt1Button);
            this.tabPage3.Controls.Add(this.label18);
            this.tabPage3.Controls.Add(this.intCert1TextBox);
            this.tabPage3.Controls.Add(this.browseSignerButton);
            this.tabPage3.Controls.Add(this.label17);
            this.tabPage3.Controls.Add(this.signerCertTextBox);
            this.tabPage3.Controls.Add(this.rawRadioButton);
            this.tabPage3.Controls.Add(this.pkcs7RadioButton);
            this.tabPage3.Controls.Add(this.sigToVerifyTextBox);
            this.tabPage3.Controls.Add(this.label5);
            this.tabPage3.Controls.Add(this.verifyDataIsDigestCheckBox);
            this.tabPage3.Controls.Add(this.dataToVerifyTextBox);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.verifyButton);
            this.tabPage3.Controls.Add(this.byPassRevCheckCheckBox);
            this.tabPage3.Location = new System.Drawing.Point(4, 29);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(746, 338);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Verify Signature";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // bypassPathBuildCheckBox
            // 
            this.bypassPathBuildCheckBox.AutoSize = true;
            this.bypassPathBuildCheckBox.Location = new System.Drawing.Point(548, 128);
            this.bypassPathBuildCheckBox.Name = "bypassPathBuildCheckBox";
            this.bypassPathBuildCheckBox.Size = new System.Drawing.Size(111, 17);
            this.bypassPathBuildCheckBox.TabIndex = 27;
            this.bypassPathBuildCheckBox.Text = "Bypass Path Build";
            this.bypassPathBuildCheckBox.UseVisualStyleBackColor = true;
            // 
            // parseButton
            // 
            this.parseButton.Location = new System.Drawing.Point(584, 163);
            this.parseButton.Name = "parseButton";
            this.parseButton.Size = new System.Drawing.Size(154, 23);
            this.parseButton.TabIndex = 26;
            this.parseButton.Text = "Parse";
            this.parseButton.UseVisualStyleBackColor = true;
            this.parseButton.Click += new System.EventHandler(this.parseButton_Click);
            // 
            // browseInt2Button
            // 
            this.browseInt2Button.Enabled = false;
            this.browseInt2Button.Location = new System.Drawing.Point(388, 299);
            this.browseInt2Button.Name = "browseInt2Button";
            this.browseInt2Button.Size = new System.Drawing.Size(154, 23);
            this.browseInt2Button.TabIndex = 25;
            this.browseInt2Button.Text = "Browse...";
            this.browseInt2Button.UseVisualStyleBackColor = true;
            this.browseInt2Button.Click += new System.EventHandler(this.browseInt2Button_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(29, 304);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(50, 13);
            this.label19.TabIndex = 24;
            this.label19.Text = "Int Cert 2";
            // 
            // intCert2TextBox
            // 
            this.intCert2TextBox.Enabled = false;
            this.intCert2TextBox.Location = new System.Drawing.Point(101, 300);
            this.intCert2TextBox.Name = "intCert2TextBox";
            this.intCert2TextBox.Size = new System.Drawing.Size(281, 20);
            this.intCert2TextBox.TabIndex = 23;
            // 
            // browseInt1Button
            // 
            this.browseInt1Button.Enabled = false;
            this.browseInt1Button.Location = new System.Drawing.Point(388, 273);
            this.browseInt1Button.Name = "browseInt1Button";
            this.browseInt1Button.Size = new System.Drawing.Size(154, 23);
            this.browseInt1Button.TabIndex = 22;
            this.browseInt1Button.Text = "Browse...";
            this.browseInt1Button.UseVisualStyleBackColor = true;
            this.browseInt1Button.Click += new System.EventHandler(this.browseInt1Button_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(29, 278);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(50, 13);
            this.label18.TabIndex = 21;
            this.label18.Text = "Int Cert 1";
            // 
            // intCert1TextBox
            // 
            this.intCert1TextBox.Enabled = false;
            this.intCert1TextBox.Location = new System.Drawing.Point(101, 274);
            this.intCert1TextBox.Name = "intCert1TextBox";
            this.intCert1TextBox.Size = new System.Drawing.Size(281, 20);
            this.intCert1TextBox.TabIndex = 20;
            // 
            // browseSignerButton
            // 
            this.browseSignerButton.Enabled = false;
            this.browseSignerButton.Location = new System.Drawing.Point(388, 247);
            this.browseSignerButton.Name = "browseSignerButton";
            this.browseSignerButton.Size = new System.Drawing.Size(154, 23);
            this.browseSignerButton.TabIndex = 19;
            this.browseSignerButton.Text = "Browse...";
            this.browseSignerButton.UseVisualStyleBackColor = true;
            this.browseSignerButton.Click += new System.EventHandler(this.browseSignerButton_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(29, 252);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(59, 13);
            this.label17.TabIndex = 18;
            this.label17.Text = "Signer Cert";
            // 
            // signerCertTextBox
            // 
            this.signerCertTextBox.Enabled = false;
            this.signerCertTextBox.Location = new System.Drawing.Point(101, 248);
            this.signerCertTextBox.Name = "signerCertTextBox";
            this.signerCertTextBox.Size = new System.Drawing.Size(281, 20);
            this.signerCertTextBox.TabIndex = 17;
            // 
            // rawRadioButton
            // 
            this.rawRadioButton.AutoSize = true;
            this.rawRadioButton.Location = new System.Drawing.Point(101, 223);
            this.rawRadioButton.Name = "rawRadioButton";
            this.rawRadioButton.Size = new System.Drawing.Size(47, 17);
            this.rawRadioButton.TabIndex = 16;
            this.rawRadioButton.Text = "Raw";
            this.rawRadioButton.UseVisualStyleBackColor = true;
            this.rawRadioButton.CheckedChanged += new System.EventHandler(this.rawRadioButton_CheckedChanged);
            // 
            // pkcs7RadioButton
            // 
            this.pkcs7RadioButton.AutoSize = true;
            this.pkcs7RadioButton.Checked = true;
            this.pkcs7RadioButton.Location = new System.Drawing.Point(101, 193);
            this.pkcs7RadioButton.Name = "pkcs7RadioButton";
            this.pkcs7RadioButton.Size = new System.Drawing.Size(66, 17);
            this.pkcs7RadioButton.TabIndex = 15;
            this.pkcs7RadioButton.TabStop = true;
            this.pkcs7RadioButton.Text = "PKCS#7";
            this.pkcs7RadioButton.UseVisualStyleBackColor = true;
            // 
            // sigToVerifyTextBox
            // 
            this.sigToVerifyTextBox.Location = new System.Drawing.Point(101, 105);
            this.sigToVerifyTextBox.Multiline = true;
            this.sigToVerifyTextBox.Name = "sigToVerifyTextBox";
            this.sigToVerifyTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.sigToVerifyTextBox.Size = new System.Drawing.Size(441, 81);
            this.sigToVerifyTextBox.TabIndex = 14;
            this.sigToVerifyTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sigToVerifyTextBox_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(29, 105);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Signature";
            // 
            // verifyDataIsDigestCheckBox
            // 
            this.verifyDataIsDigestCheckBox.AutoSize = true;
            this.verifyDataIsDigestCheckBox.Location = new System.Drawing.Point(548, 20);
            this.verifyDataIsDigestCheckBox.Name = "verifyDataIsDigestCheckBox";
            this.verifyDataIsDigestCheckBox.Size = new System.Drawing.Size(92, 17);
            this.verifyDataIsDigestCheckBox.TabIndex = 12;
            this.verifyDataIsDigestCheckBox.Text = "Data is Digest";
            this.verifyDataIsDigestCheckBox.UseVisualStyleBackColor = true;
            // 
            // dataToVerifyTextBox
            // 
            this.dataToVerifyTextBox.Location = new System.Drawing.Point(101, 21);
            this.dataToVerifyTextBox.Multiline = true;
            this.dataToVerifyTextBox.Name = "dataToVerifyTextBox";
            this.dataToVerifyTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataToVerifyTextBox.Size = new System.Drawing.Size(441, 72);
            this.dataToVerifyTextBox.TabIndex = 11;
            this.dataToVerifyTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataToVerifyTextBox_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(29, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Data";
            // 
            // verifyButton
            // 
            this.verifyButton.Location = new System.Drawing.Point(584, 300);
            this.verifyButton.Name = "verifyButton";
            this.verifyButton.Size = new System.Drawing.Size(154, 23);
            this.verifyButton.TabIndex = 9;
            this.verifyButton.Text = "Verify";
            this.verifyButton.UseVisualStyleBackColor = true;
            this.verifyButton.Click += new System.EventHandler(this.verifyButton_Click);
            // 
            // byPassRevCheckCheckBox
            // 
            this.byPassRevCheckCheckBox.AutoSize = true;
            this.byPassRevCheckCheckBox.Location = new System.Drawing.Point(548, 105);
            this.byPassRevCheckCheckBox.Name = "byPassRevCheckCheckBox";
            this.byPassRevCheckCheckBox.Size = new System.Drawing.Size(166, 17);
            this.byPassRevCheckCheckBox.TabIndex = 5;
            this.byPassRevCheckCheckBox.Text = "Bypass Revocation Checking";
            this.byPassRevCheckCheckBox.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.encipherOutputTextBox);
            this.tabPage5.Controls.Add(this.panel4);
            this.tabPage5.Controls.Add(this.encDataIsBase64RadioButton);
            this.tabPage5.Controls.Add(this.encDataIsASCIIHexRadioButton);
            this.tabPage5.Controls.Add(this.encDataIsTextRadioButton);
            this.tabPage5.Controls.Add(this.keyLabelTextBox);
            this.tabPage5.Controls.Add(this.label12);
            this.tabPage5.Controls.Add(this.label10);
            this.tabPage5.Controls.Add(this.encipherDataTextBox);
            this.tabPage5.Controls.Add(this.label11);
            this.tabPage5.Controls.Add(this.decryptButton);
            this.tabPage5.Controls.Add(this.encButton);
            this.tabPage5.Location = new System.Drawing.Point(4, 29);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(746, 338);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "EnCipher";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // encipherOutputTextBox
            // 
            this.encipherOutputTextBox.Location = new System.Drawing.Point(98, 174);
            this.encipherOutputTextBox.Multiline = true;
            this.encipherOutputTextBox.Name = "encipherOutputTextBox";
            this.encipherOutputTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.encipherOutputTextBox.Size = new System.Drawing.Size(441, 81);
            this.encipherOutputTextBox.TabIndex = 19;
            this.encipherOutputTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.encipherOutputTextBox_KeyDown);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.encipherTextRadio);
            this.panel4.Controls.Add(this.encipherAsciiHexRadio);
            this.panel4.Controls.Add(this.encipherB64Radio);
            this.panel4.Enabled = false;
            this.panel4.Location = new System.Drawing.Point(534, 165);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(95, 100);
            this.panel4.TabIndex = 24;
            // 
            // encipherTextRadio
            // 
            this.encipherTextRadio.AutoSize = true;
            this.encipherTextRadio.Checked = true;
            this.encipherTextRadio.Location = new System.Drawing.Point(14, 17);
            this.encipherTextRadio.Name = "encipherTextRadio";
            this.encipherTextRadio.Size = new System.Drawing.Size(46, 17);
            this.encipherTextRadio.TabIndex = 23;
            this.encipherTextRadio.TabStop = true;
            this.encipherTextRadio.Text = "Text";
            this.encipherTextRadio.UseVisualStyleBackColor = true;
            this.encipherTextRadio.CheckedChanged += new System.EventHandler(this.encipherTextRadio_CheckedChanged);
            // 
            // encipherAsciiHexRadio
            // 
            this.encipherAsciiHexRadio.AutoSize = true;
            this.encipherAsciiHexRadio.Location = new System.Drawing.Point(14, 40);
            this.encipherAsciiHexRadio.Name = "encipherAsciiHexRadio";
            this.encipherAsciiHexRadio.Size = new System.Drawing.Size(74, 17);
            this.encipherAsciiHexRadio.TabIndex = 23;
            this.encipherAsciiHexRadio.Text = "ASCII Hex";
            this.encipherAsciiHexRadio.UseVisualStyleBackColor = true;
            // 
            // encipherB64Radio
            // 
            this.encipherB64Radio.AutoSize = true;
            this.encipherB64Radio.Location = new System.Drawing.Point(14, 63);
            this.encipherB64Radio.Name = "encipherB64Radio";
            this.encipherB64Radio.Size = new System.Drawing.Size(61, 17);
            this.encipherB64Radio.TabIndex = 23;
            this.encipherB64Radio.Text = "Base64";
            this.encipherB64Radio.UseVisualStyleBackColor = true;
            // 
            // encDataIsBase64RadioButton
            // 
            this.encDataIsBase64RadioButton.AutoSize = true;
            this.encDataIsBase64RadioButton.Enabled = false;
            this.encDataIsBase64RadioButton.Location = new System.Drawing.Point(545, 104);
            this.encDataIsBase64RadioButton.Name = "encDataIsBase64RadioButton";
            this.encDataIsBase64RadioButton.Size = new System.Drawing.Size(61, 17);
            this.encDataIsBase64RadioButton.TabIndex = 22;
            this.encDataIsBase64RadioButton.Text = "Base64";
            this.encDataIsBase64RadioButton.UseVisualStyleBackColor = true;
            // 
            // encDataIsASCIIHexRadioButton
            // 
            this.encDataIsASCIIHexRadioButton.AutoSize = true;
            this.encDataIsASCIIHexRadioButton.Enabled = false;
            this.encDataIsASCIIHexRadioButton.Location = new System.Drawing.Point(545, 81);
            this.encDataIsASCIIHexRadioButton.Name = "encDataIsASCIIHexRadioButton";
            this.encDataIsASCIIHexRadioButton.Size = new System.Drawing.Size(74, 17);
            this.encDataIsASCIIHexRadioButton.TabIndex = 22;
            this.encDataIsASCIIHexRadioButton.Text = "ASCII Hex";
            this.encDataIsASCIIHexRadioButton.UseVisualStyleBackColor = true;
            // 
            // encDataIsTextRadioButton
            // 
            this.encDataIsTextRadioButton.AutoSize = true;
            this.encDataIsTextRadioButton.Checked = true;
            this.encDataIsTextRadioButton.Enabled = false;
            this.encDataIsTextRadioButton.Location = new System.Drawing.Point(545, 58);
            this.encDataIsTextRadioButton.Name = "encDataIsTextRadioButton";
            this.encDataIsTextRadioButton.Size = new System.Drawing.Size(46, 17);
            this.encDataIsTextRadioButton.TabIndex = 22;
            this.encDataIsTextRadioButton.TabStop = true;
            this.encDataIsTextRadioButton.Text = "Text";
            this.encDataIsTextRadioButton.UseVisualStyleBackColor = true;
            this.encDataIsTextRadioButton.CheckedChanged += new System.EventHandler(this.encipherTextRadio_CheckedChanged);
            // 
            // keyLabelTextBox
            // 
            this.keyLabelTextBox.Location = new System.Drawing.Point(98, 24);
            this.keyLabelTextBox.Name = "keyLabelTextBox";
            this.keyLabelTextBox.Size = new System.Drawing.Size(108, 20);
            this.keyLabelTextBox.TabIndex = 21;
            this.keyLabelTextBox.Text = "KEY1";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(27, 27);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(54, 13);
            this.label12.TabIndex = 20;
            this.label12.Text = "Key Label";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(27, 174);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(39, 13);
            this.label10.TabIndex = 18;
            this.label10.Text = "Output";
            // 
            // encipherDataTextBox
            // 
            this.encipherDataTextBox.Location = new System.Drawing.Point(98, 53);
            this.encipherDataTextBox.Multiline = true;
            this.encipherDataTextBox.Name = "encipherDataTextBox";
            this.encipherDataTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.encipherDataTextBox.Size = new System.Drawing.Size(441, 72);
            this.encipherDataTextBox.TabIndex = 17;
            this.encipherDataTextBox.TextChanged += new System.EventHandler(this.encipherDataTextBox_TextChanged);
            this.encipherDataTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.encipherDataTextBox_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(27, 53);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(30, 13);
            this.label11.TabIndex = 16;
            this.label11.Text = "Data";
            // 
            // decryptButton
            // 
            this.decryptButton.Location = new System.Drawing.Point(258, 131);
            this.decryptButton.Name = "decryptButton";
            this.decryptButton.Size = new System.Drawing.Size(154, 23);
            this.decryptButton.TabIndex = 15;
            this.decryptButton.Text = "Decrypt";
            this.decryptButton.UseVisualStyleBackColor = true;
            this.decryptButton.Click += new System.EventHandler(this.decryptButton_Click);
            // 
            // encButton
            // 
            this.encButton.Location = new System.Drawing.Point(98, 131);
            this.encButton.Name = "encButton";
            this.encButton.Size = new System.Drawing.Size(154, 23);
            this.encButton.TabIndex = 15;
            this.encButton.Text = "Encrypt";
            this.encButton.UseVisualStyleBackColor = true;
            this.encButton.Click += new System.EventHandler(this.encButton_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.hashAlgComboBox);
            this.tabPage6.Controls.Add(this.hashB64RadioButton);
            this.tabPage6.Controls.Add(this.hashAsciiHexRadioButton);
            this.tabPage6.Controls.Add(this.hashTextRadioButton);
            this.tabPage6.Controls.Add(this.hashOutputTextBox);
            this.tabPage6.Controls.Add(this.label15);
            this.tabPage6.Controls.Add(this.label14);
            this.tabPage6.Controls.Add(this.hashInputTextBox);
            this.tabPage6.Controls.Add(this.hashButton);
            this.tabPage6.Location = new System.Drawing.Point(4, 29);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(746, 338);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Hashing";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // hashAlgComboBox
            // 
            this.hashAlgComboBox.FormattingEnabled = true;
            this.hashAlgComboBox.Items.AddRange(new object[] {
            "SHA-1",
            "SHA-256",
            "SHA-384",
            "SHA-512"});
            this.hashAlgComboBox.Location = new System.Drawing.Point(102, 107);
            this.hashAlgComboBox.Name = "hashAlgComboBox";
            this.hashAlgComboBox.Size = new System.Drawing.Size(121, 21);
            this.hashAlgComboBox.TabIndex = 28;
            this.hashAlgComboBox.Text = "SHA-256";
            // 
            // hashB64RadioButton
            // 
            this.hashB64RadioButton.AutoSize = true;
            this.hashB64RadioButton.Checked = true;
            this.hashB64RadioButton.Location = new System.Drawing.Point(549, 183);
            this.hashB64RadioButton.Name = "hashB64RadioButton";
            this.hashB64RadioButton.Size = new System.Drawing.Size(61, 17);
            this.hashB64RadioButton.TabIndex = 25;
            this.hashB64RadioButton.TabStop = true;
            this.hashB64RadioButton.Text = "Base64";
            this.hashB64RadioButton.UseVisualStyleBackColor = true;
            this.hashB64RadioButton.Visible = false;
            // 
            // hashAsciiHexRadioButton
            // 
            this.hashAsciiHexRadioButton.AutoSize = true;
            this.hashAsciiHexRadioButton.Location = new System.Drawing.Point(549, 160);
            this.hashAsciiHexRadioButton.Name = "hashAsciiHexRadioButton";
            this.hashAsciiHexRadioButton.Size = new System.Drawing.Size(74, 17);
            this.hashAsciiHexRadioButton.TabIndex = 26;
            this.hashAsciiHexRadioButton.Text = "ASCII Hex";
            this.hashAsciiHexRadioButton.UseVisualStyleBackColor = true;
            this.hashAsciiHexRadioButton.Visible = false;
            // 
            // hashTextRadioButton
            // 
            this.hashTextRadioButton.AutoSize = true;
            this.hashTextRadioButton.Location = new System.Drawing.Point(549, 137);
            this.hashTextRadioButton.Name = "hashTextRadioButton";
            this.hashTextRadioButton.Size = new System.Drawing.Size(46, 17);
            this.hashTextRadioButton.TabIndex = 27;
            this.hashTextRadioButton.Text = "Text";
            this.hashTextRadioButton.UseVisualStyleBackColor = true;
            this.hashTextRadioButton.Visible = false;
            // 
            // hashOutputTextBox
            // 
            this.hashOutputTextBox.Location = new System.Drawing.Point(102, 136);
            this.hashOutputTextBox.Multiline = true;
            this.hashOutputTextBox.Name = "hashOutputTextBox";
            this.hashOutputTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.hashOutputTextBox.Size = new System.Drawing.Size(441, 81);
            this.hashOutputTextBox.TabIndex = 24;
            this.hashOutputTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hashOutputTextBox_KeyDown);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(53, 136);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(39, 13);
            this.label15.TabIndex = 23;
            this.label15.Text = "Output";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(53, 27);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(30, 13);
            this.label14.TabIndex = 20;
            this.label14.Text = "Data";
            // 
            // hashInputTextBox
            // 
            this.hashInputTextBox.Location = new System.Drawing.Point(102, 29);
            this.hashInputTextBox.Multiline = true;
            this.hashInputTextBox.Name = "hashInputTextBox";
            this.hashInputTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.hashInputTextBox.Size = new System.Drawing.Size(441, 72);
            this.hashInputTextBox.TabIndex = 19;
            this.hashInputTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hashInputTextBox_KeyDown);
            // 
            // hashButton
            // 
            this.hashButton.Location = new System.Drawing.Point(389, 107);
            this.hashButton.Name = "hashButton";
            this.hashButton.Size = new System.Drawing.Size(154, 23);
            this.hashButton.TabIndex = 18;
            this.hashButton.Text = "Hash";
            this.hashButton.UseVisualStyleBackColor = true;
            this.hashButton.Click += new System.EventHandler(this.hashButton_Click);
            // 
            // tabPage7
            // 
            this.tabPage7.Location = new System.Drawing.Point(4, 29);
            this.tabPage7.Margin = new System.Windows.Forms.Padding(1);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(746, 338);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "Convert";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.resumeServerButton);
            this.tabPage8.Controls.Add(this.stopServerButton);
            this.tabPage8.Controls.Add(this.pauseServerButton);
            this.tabPage8.Controls.Add(this.comboBox1);
            this.tabPage8.Controls.Add(this.label16);
            this.tabPage8.Controls.Add(this.setLogLevelButton);
            this.tabPage8.Controls.Add(this.getStatusButton);
            this.tabPage8.Location = new System.Drawing.Point(4, 29);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(746, 338);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "Manage";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // resumeServerButton
            // 
            this.resumeServerButton.Location = new System.Drawing.Point(188, 135);
            this.resumeServerButton.Name = "resumeServerButton";
            this.resumeServerButton.Size = new System.Drawing.Size(154, 23);
            this.resumeServerButton.TabIndex = 23;
            this.resumeServerButton.Text = "Resume Server";
            this.resumeServerButton.UseVisualStyleBackColor = true;
            // 
            // stopServerButton
            // 
            this.stopServerButton.Location = new System.Drawing.Point(28, 185);
            this.stopServerButton.Name = "stopServerButton";
            this.stopServerButton.Size = new System.Drawing.Size(154, 23);
            this.stopServerButton.TabIndex = 22;
            this.stopServerButton.Text = "Stop Server";
            this.stopServerButton.UseVisualStyleBackColor = true;
            // 
            // pauseServerButton
            // 
            this.pauseServerButton.Location = new System.Drawing.Point(28, 135);
            this.pauseServerButton.Name = "pauseServerButton";
            this.pauseServerButton.Size = new System.Drawing.Size(154, 23);
            this.pauseServerButton.TabIndex = 22;
            this.pauseServerButton.Text = "Pause Server";
            this.pauseServerButton.UseVisualStyleBackColor = true;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "None",
            "Errors Only",
            "Errors and Warnings",
            "Errors, Warnings and Events",
            "Debug"});
            this.comboBox1.Location = new System.Drawing.Point(95, 87);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(190, 21);
            this.comboBox1.TabIndex = 21;
            this.comboBox1.Text = "Debug";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(33, 91);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(54, 13);
            this.label16.TabIndex = 20;
            this.label16.Text = "Log Level";
            // 
            // setLogLevelButton
            // 
            this.setLogLevelButton.Location = new System.Drawing.Point(291, 86);
            this.setLogLevelButton.Name = "setLogLevelButton";
            this.setLogLevelButton.Size = new System.Drawing.Size(154, 23);
            this.setLogLevelButton.TabIndex = 19;
            this.setLogLevelButton.Text = "Set";
            this.setLogLevelButton.UseVisualStyleBackColor = true;
            // 
            // getStatusButton
            // 
            this.getStatusButton.Location = new System.Drawing.Point(28, 37);
            this.getStatusButton.Name = "getStatusButton";
            this.getStatusButton.Size = new System.Drawing.Size(154, 23);
            this.getStatusButton.TabIndex = 19;
            this.getStatusButton.Text = "Get Status";
            this.getStatusButton.UseVisualStyleBackColor = true;
            this.getStatusButton.Click += new System.EventHandler(this.getStatusButton_Click);
            // 
            // channelTextBox
            // 
            this.channelTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.channelTextBox.Location = new System.Drawing.Point(94, 73);
            this.channelTextBox.Name = "channelTextBox";
            this.channelTextBox.Size = new System.Drawing.Size(108, 22);
            this.channelTextBox.TabIndex = 10;
            this.channelTextBox.Text = "P7_RSA_SIGN_CHANNEL";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 78);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 13);
            this.label9.TabIndex = 9;
            this.label9.Text = "Channel";
            // 
            // portTextBox
            // 
            this.portTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.portTextBox.Location = new System.Drawing.Point(287, 47);
            this.portTextBox.Name = "portTextBox";
            this.portTextBox.Size = new System.Drawing.Size(47, 22);
            this.portTextBox.TabIndex = 8;
            this.portTextBox.Text = "80";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(222, 52);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(26, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "Port";
            // 
            // ipAddressTextBox
            // 
            this.ipAddressTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ipAddressTextBox.Location = new System.Drawing.Point(94, 47);
            this.ipAddressTextBox.Name = "ipAddressTextBox";
            this.ipAddressTextBox.Size = new System.Drawing.Size(108, 22);
            this.ipAddressTextBox.TabIndex = 6;
            this.ipAddressTextBox.Text = "demoapi.example";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = "IP Address";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.authCodeTextBox);
            this.panel3.Controls.Add(this.label21);
            this.panel3.Controls.Add(this.label20);
            this.panel3.Controls.Add(this.channelTextBox);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.ipAddressTextBox);
            this.panel3.Controls.Add(this.portTextBox);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 52);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(754, 110);
            this.panel3.TabIndex = 8;
            // 
            // authCodeTextBox
            // 
            this.authCodeTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.authCodeTextBox.Location = new System.Drawing.Point(288, 72);
            this.authCodeTextBox.Name = "authCodeTextBox";
            this.authCodeTextBox.Size = new System.Drawing.Size(193, 22);
            this.authCodeTextBox.TabIndex = 13;
            this.authCodeTextBox.Text = "password";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(222, 77);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(57, 13);
            this.label21.TabIndex = 12;
            this.label21.Text = "Auth Code";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label20.Location = new System.Drawing.Point(12, 14);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(143, 23);
            this.label20.TabIndex = 11;
            this.label20.Text = "Server Details";
            // 
            // tabControlPanel
            // 
            this.tabControlPanel.Controls.Add(this.tabControl1);
            this.tabControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel.Location = new System.Drawing.Point(0, 162);
            this.tabControlPanel.Name = "tabControlPanel";
            this.tabControlPanel.Size = new System.Drawing.Size(754, 371);
            this.tabControlPanel.TabIndex = 9;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 582);
            this.Controls.Add(this.tabControlPanel);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Teltalin PKCloud Test Client";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numBytesNumeric)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabControlPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
