namespace unit_and_building_editor
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.label2 = new System.Windows.Forms.Label();
            this.prevBtn = new System.Windows.Forms.Button();
            this.hpTxt = new System.Windows.Forms.TextBox();
            this.amainTxt = new System.Windows.Forms.RichTextBox();
            this.idTxt = new System.Windows.Forms.TextBox();
            this.nextBtn = new System.Windows.Forms.Button();
            this.nameTxt = new System.Windows.Forms.TextBox();
            this.buildLTxt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.builderLTxt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.bwrateTxt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.aAgeTxt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pcTxt = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.resourceGrp = new System.Windows.Forms.GroupBox();
            this.coinTxt = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.foodTxt = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.woodTxt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.searchGrp = new System.Windows.Forms.GroupBox();
            this.searchBtn = new System.Windows.Forms.Button();
            this.radioName = new System.Windows.Forms.RadioButton();
            this.radioID = new System.Windows.Forms.RadioButton();
            this.searchTxt = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.doneBtn = new System.Windows.Forms.Button();
            this.saveBtn = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.bmainTxt = new System.Windows.Forms.RichTextBox();
            this.open = new System.Windows.Forms.OpenFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.Bar = new System.Windows.Forms.ProgressBar();
            this.button1 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.resourceGrp.SuspendLayout();
            this.searchGrp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.changeAOE3PathToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(17, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Hitpoints";
            // 
            // prevBtn
            // 
            this.prevBtn.BackgroundImage = global::unit_and_building_editor.Properties.Resources.Untitled_2;
            this.prevBtn.FlatAppearance.BorderSize = 0;
            this.prevBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prevBtn.ForeColor = System.Drawing.Color.SandyBrown;
            this.prevBtn.Location = new System.Drawing.Point(125, 36);
            this.prevBtn.Name = "prevBtn";
            this.prevBtn.Size = new System.Drawing.Size(75, 23);
            this.prevBtn.TabIndex = 5;
            this.prevBtn.Text = "< Previous";
            this.prevBtn.UseVisualStyleBackColor = true;
            this.prevBtn.Click += new System.EventHandler(this.prevBtn_Click);
            // 
            // hpTxt
            // 
            this.hpTxt.BackColor = System.Drawing.Color.Tan;
            this.hpTxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.hpTxt.Enabled = false;
            this.hpTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hpTxt.ForeColor = System.Drawing.Color.SaddleBrown;
            this.hpTxt.Location = new System.Drawing.Point(125, 96);
            this.hpTxt.Name = "hpTxt";
            this.hpTxt.Size = new System.Drawing.Size(100, 21);
            this.hpTxt.TabIndex = 9;
            this.hpTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hpTxt_KeyPress);
            this.hpTxt.TextChanged += new System.EventHandler(this.hpTxt_TextChanged);
            // 
            // amainTxt
            // 
            this.amainTxt.Location = new System.Drawing.Point(514, 25);
            this.amainTxt.Name = "amainTxt";
            this.amainTxt.Size = new System.Drawing.Size(413, 283);
            this.amainTxt.TabIndex = 4;
            this.amainTxt.TabStop = false;
            this.amainTxt.Text = "";
            this.amainTxt.WordWrap = false;
            // 
            // idTxt
            // 
            this.idTxt.BackColor = System.Drawing.Color.Tan;
            this.idTxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.idTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.idTxt.ForeColor = System.Drawing.Color.SaddleBrown;
            this.idTxt.Location = new System.Drawing.Point(206, 37);
            this.idTxt.Name = "idTxt";
            this.idTxt.ReadOnly = true;
            this.idTxt.Size = new System.Drawing.Size(100, 21);
            this.idTxt.TabIndex = 6;
            this.idTxt.Text = "ID : ";
            this.idTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.idTxt.TextChanged += new System.EventHandler(this.idTxt_TextChanged);
            // 
            // nextBtn
            // 
            this.nextBtn.BackgroundImage = global::unit_and_building_editor.Properties.Resources.Untitled_2;
            this.nextBtn.FlatAppearance.BorderSize = 0;
            this.nextBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.nextBtn.ForeColor = System.Drawing.Color.SandyBrown;
            this.nextBtn.Location = new System.Drawing.Point(312, 36);
            this.nextBtn.Name = "nextBtn";
            this.nextBtn.Size = new System.Drawing.Size(75, 23);
            this.nextBtn.TabIndex = 7;
            this.nextBtn.Text = "Next >";
            this.nextBtn.UseVisualStyleBackColor = true;
            this.nextBtn.Click += new System.EventHandler(this.nextBtn_Click);
            // 
            // nameTxt
            // 
            this.nameTxt.BackColor = System.Drawing.Color.Tan;
            this.nameTxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nameTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nameTxt.ForeColor = System.Drawing.Color.SaddleBrown;
            this.nameTxt.Location = new System.Drawing.Point(181, 63);
            this.nameTxt.Name = "nameTxt";
            this.nameTxt.ReadOnly = true;
            this.nameTxt.Size = new System.Drawing.Size(150, 21);
            this.nameTxt.TabIndex = 8;
            this.nameTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buildLTxt
            // 
            this.buildLTxt.BackColor = System.Drawing.Color.Tan;
            this.buildLTxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.buildLTxt.Enabled = false;
            this.buildLTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buildLTxt.ForeColor = System.Drawing.Color.SaddleBrown;
            this.buildLTxt.Location = new System.Drawing.Point(125, 122);
            this.buildLTxt.Name = "buildLTxt";
            this.buildLTxt.Size = new System.Drawing.Size(100, 21);
            this.buildLTxt.TabIndex = 11;
            this.buildLTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.buildLTxt_KeyPress);
            this.buildLTxt.TextChanged += new System.EventHandler(this.buildLTxt_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(17, 125);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Build Limit";
            // 
            // builderLTxt
            // 
            this.builderLTxt.BackColor = System.Drawing.Color.Tan;
            this.builderLTxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.builderLTxt.Enabled = false;
            this.builderLTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.builderLTxt.ForeColor = System.Drawing.Color.SaddleBrown;
            this.builderLTxt.Location = new System.Drawing.Point(389, 122);
            this.builderLTxt.Name = "builderLTxt";
            this.builderLTxt.Size = new System.Drawing.Size(100, 21);
            this.builderLTxt.TabIndex = 12;
            this.builderLTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.builderLTxt_KeyPress);
            this.builderLTxt.TextChanged += new System.EventHandler(this.builderLTxt_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(281, 125);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Builder Limit";
            // 
            // bwrateTxt
            // 
            this.bwrateTxt.BackColor = System.Drawing.Color.Tan;
            this.bwrateTxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bwrateTxt.Enabled = false;
            this.bwrateTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bwrateTxt.ForeColor = System.Drawing.Color.SaddleBrown;
            this.bwrateTxt.Location = new System.Drawing.Point(125, 148);
            this.bwrateTxt.Name = "bwrateTxt";
            this.bwrateTxt.Size = new System.Drawing.Size(100, 21);
            this.bwrateTxt.TabIndex = 13;
            this.bwrateTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.bwrateTxt_KeyPress);
            this.bwrateTxt.TextChanged += new System.EventHandler(this.bwrateTxt_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(17, 151);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Building Work Rate";
            // 
            // aAgeTxt
            // 
            this.aAgeTxt.BackColor = System.Drawing.Color.Tan;
            this.aAgeTxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.aAgeTxt.Enabled = false;
            this.aAgeTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aAgeTxt.ForeColor = System.Drawing.Color.SaddleBrown;
            this.aAgeTxt.Location = new System.Drawing.Point(389, 148);
            this.aAgeTxt.Name = "aAgeTxt";
            this.aAgeTxt.Size = new System.Drawing.Size(100, 21);
            this.aAgeTxt.TabIndex = 14;
            this.aAgeTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.aAgeTxt_KeyPress);
            this.aAgeTxt.TextChanged += new System.EventHandler(this.aAgeTxt_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(281, 151);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "Allowed Age";
            // 
            // pcTxt
            // 
            this.pcTxt.BackColor = System.Drawing.Color.Tan;
            this.pcTxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcTxt.Enabled = false;
            this.pcTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pcTxt.ForeColor = System.Drawing.Color.SaddleBrown;
            this.pcTxt.Location = new System.Drawing.Point(389, 96);
            this.pcTxt.Name = "pcTxt";
            this.pcTxt.Size = new System.Drawing.Size(100, 21);
            this.pcTxt.TabIndex = 10;
            this.pcTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pcTxt_KeyPress);
            this.pcTxt.TextChanged += new System.EventHandler(this.pcTxt_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(281, 99);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 13);
            this.label6.TabIndex = 16;
            this.label6.Text = "Population Count";
            // 
            // resourceGrp
            // 
            this.resourceGrp.BackColor = System.Drawing.Color.Transparent;
            this.resourceGrp.Controls.Add(this.coinTxt);
            this.resourceGrp.Controls.Add(this.label9);
            this.resourceGrp.Controls.Add(this.foodTxt);
            this.resourceGrp.Controls.Add(this.label8);
            this.resourceGrp.Controls.Add(this.woodTxt);
            this.resourceGrp.Controls.Add(this.label7);
            this.resourceGrp.Enabled = false;
            this.resourceGrp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.resourceGrp.Location = new System.Drawing.Point(20, 174);
            this.resourceGrp.Name = "resourceGrp";
            this.resourceGrp.Size = new System.Drawing.Size(469, 54);
            this.resourceGrp.TabIndex = 15;
            this.resourceGrp.TabStop = false;
            this.resourceGrp.Text = "Resources";
            // 
            // coinTxt
            // 
            this.coinTxt.BackColor = System.Drawing.Color.Tan;
            this.coinTxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.coinTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.coinTxt.ForeColor = System.Drawing.Color.SaddleBrown;
            this.coinTxt.Location = new System.Drawing.Point(363, 19);
            this.coinTxt.Name = "coinTxt";
            this.coinTxt.Size = new System.Drawing.Size(100, 21);
            this.coinTxt.TabIndex = 18;
            this.coinTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.coinTxt_KeyPress);
            this.coinTxt.TextChanged += new System.EventHandler(this.coinTxt_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(321, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(28, 13);
            this.label9.TabIndex = 23;
            this.label9.Text = "Coin";
            // 
            // foodTxt
            // 
            this.foodTxt.BackColor = System.Drawing.Color.Tan;
            this.foodTxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.foodTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.foodTxt.ForeColor = System.Drawing.Color.SaddleBrown;
            this.foodTxt.Location = new System.Drawing.Point(206, 19);
            this.foodTxt.Name = "foodTxt";
            this.foodTxt.Size = new System.Drawing.Size(100, 21);
            this.foodTxt.TabIndex = 17;
            this.foodTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.foodTxt_KeyPress);
            this.foodTxt.TextChanged += new System.EventHandler(this.foodTxt_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(164, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 13);
            this.label8.TabIndex = 21;
            this.label8.Text = "Food";
            // 
            // woodTxt
            // 
            this.woodTxt.BackColor = System.Drawing.Color.Tan;
            this.woodTxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.woodTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.woodTxt.ForeColor = System.Drawing.Color.SaddleBrown;
            this.woodTxt.Location = new System.Drawing.Point(48, 19);
            this.woodTxt.Name = "woodTxt";
            this.woodTxt.Size = new System.Drawing.Size(100, 21);
            this.woodTxt.TabIndex = 16;
            this.woodTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.woodTxt_KeyPress);
            this.woodTxt.TextChanged += new System.EventHandler(this.woodTxt_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(6, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(36, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "Wood";
            // 
            // searchGrp
            // 
            this.searchGrp.BackColor = System.Drawing.Color.Transparent;
            this.searchGrp.Controls.Add(this.searchBtn);
            this.searchGrp.Controls.Add(this.radioName);
            this.searchGrp.Controls.Add(this.radioID);
            this.searchGrp.Controls.Add(this.searchTxt);
            this.searchGrp.Controls.Add(this.label12);
            this.searchGrp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.searchGrp.Location = new System.Drawing.Point(20, 234);
            this.searchGrp.Name = "searchGrp";
            this.searchGrp.Size = new System.Drawing.Size(469, 54);
            this.searchGrp.TabIndex = 0;
            this.searchGrp.TabStop = false;
            this.searchGrp.Text = "Search";
            // 
            // searchBtn
            // 
            this.searchBtn.BackgroundImage = global::unit_and_building_editor.Properties.Resources.Untitled_1;
            this.searchBtn.FlatAppearance.BorderSize = 0;
            this.searchBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.searchBtn.ForeColor = System.Drawing.Color.Maroon;
            this.searchBtn.Location = new System.Drawing.Point(388, 17);
            this.searchBtn.Name = "searchBtn";
            this.searchBtn.Size = new System.Drawing.Size(75, 23);
            this.searchBtn.TabIndex = 2;
            this.searchBtn.Text = "Search";
            this.searchBtn.UseVisualStyleBackColor = true;
            this.searchBtn.Click += new System.EventHandler(this.searchBtn_Click);
            // 
            // radioName
            // 
            this.radioName.AutoSize = true;
            this.radioName.ForeColor = System.Drawing.Color.White;
            this.radioName.Location = new System.Drawing.Point(110, 20);
            this.radioName.Name = "radioName";
            this.radioName.Size = new System.Drawing.Size(53, 17);
            this.radioName.TabIndex = 4;
            this.radioName.TabStop = true;
            this.radioName.Text = "Name";
            this.radioName.UseVisualStyleBackColor = true;
            this.radioName.CheckedChanged += new System.EventHandler(this.radioName_CheckedChanged);
            // 
            // radioID
            // 
            this.radioID.AutoSize = true;
            this.radioID.Checked = true;
            this.radioID.ForeColor = System.Drawing.Color.White;
            this.radioID.Location = new System.Drawing.Point(68, 20);
            this.radioID.Name = "radioID";
            this.radioID.Size = new System.Drawing.Size(36, 17);
            this.radioID.TabIndex = 3;
            this.radioID.TabStop = true;
            this.radioID.Text = "ID";
            this.radioID.UseVisualStyleBackColor = true;
            this.radioID.CheckedChanged += new System.EventHandler(this.radioID_CheckedChanged);
            // 
            // searchTxt
            // 
            this.searchTxt.BackColor = System.Drawing.Color.Tan;
            this.searchTxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.searchTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchTxt.ForeColor = System.Drawing.Color.SaddleBrown;
            this.searchTxt.Location = new System.Drawing.Point(169, 19);
            this.searchTxt.Name = "searchTxt";
            this.searchTxt.Size = new System.Drawing.Size(213, 21);
            this.searchTxt.TabIndex = 1;
            this.searchTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.searchTxt_KeyPress);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(6, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 13);
            this.label12.TabIndex = 19;
            this.label12.Text = "Search By : ";
            // 
            // doneBtn
            // 
            this.doneBtn.BackgroundImage = global::unit_and_building_editor.Properties.Resources.Untitled_1;
            this.doneBtn.FlatAppearance.BorderSize = 0;
            this.doneBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.doneBtn.ForeColor = System.Drawing.Color.SaddleBrown;
            this.doneBtn.Location = new System.Drawing.Point(20, 294);
            this.doneBtn.Name = "doneBtn";
            this.doneBtn.Size = new System.Drawing.Size(51, 23);
            this.doneBtn.TabIndex = 19;
            this.doneBtn.Text = "Done";
            this.doneBtn.UseVisualStyleBackColor = true;
            this.doneBtn.Click += new System.EventHandler(this.doneBtn_Click);
            // 
            // saveBtn
            // 
            this.saveBtn.BackgroundImage = global::unit_and_building_editor.Properties.Resources.Untitled_1;
            this.saveBtn.FlatAppearance.BorderSize = 0;
            this.saveBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveBtn.ForeColor = System.Drawing.Color.SaddleBrown;
            this.saveBtn.Location = new System.Drawing.Point(77, 294);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(75, 23);
            this.saveBtn.TabIndex = 20;
            this.saveBtn.Text = "Save File";
            this.saveBtn.UseVisualStyleBackColor = true;
            this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // button2
            // 
            this.button2.BackgroundImage = global::unit_and_building_editor.Properties.Resources.Untitled_1;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.ForeColor = System.Drawing.Color.SaddleBrown;
            this.button2.Location = new System.Drawing.Point(408, 294);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 21;
            this.button2.Text = "About";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // bmainTxt
            // 
            this.bmainTxt.Location = new System.Drawing.Point(532, 314);
            this.bmainTxt.Name = "bmainTxt";
            this.bmainTxt.Size = new System.Drawing.Size(413, 243);
            this.bmainTxt.TabIndex = 30;
            this.bmainTxt.TabStop = false;
            this.bmainTxt.Text = "";
            this.bmainTxt.WordWrap = false;
            // 
            // open
            // 
            this.open.FileName = "age3";
            this.open.Filter = "age3|*.exe";
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Bar
            // 
            this.Bar.BackColor = System.Drawing.Color.Tan;
            this.Bar.ForeColor = System.Drawing.Color.SaddleBrown;
            this.Bar.Location = new System.Drawing.Point(68, 331);
            this.Bar.Name = "Bar";
            this.Bar.Size = new System.Drawing.Size(372, 15);
            this.Bar.TabIndex = 33;
            // 
            // button1
            // 
            this.button1.BackgroundImage = global::unit_and_building_editor.Properties.Resources.Untitled_2;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.Chocolate;
            this.button1.Location = new System.Drawing.Point(470, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(32, 21);
            this.button1.TabIndex = 34;
            this.button1.Text = "X";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button3
            // 
            this.button3.BackgroundImage = global::unit_and_building_editor.Properties.Resources.Untitled_2;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = System.Drawing.Color.Chocolate;
            this.button3.Location = new System.Drawing.Point(432, 3);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(32, 21);
            this.button3.TabIndex = 35;
            this.button3.Text = "_";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(512, 25);
            this.pictureBox1.TabIndex = 36;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Comic Sans MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Bisque;
            this.label10.Location = new System.Drawing.Point(15, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(133, 17);
            this.label10.TabIndex = 37;
            this.label10.Text = "Unit && Building Editor";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(541, 305);
            this.textBox1.MaxLength = 0;
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 20);
            this.textBox1.TabIndex = 38;
            this.textBox1.TabStop = false;
            this.textBox1.WordWrap = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeAOE3PathToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(178, 26);
            // 
            // changeAOE3PathToolStripMenuItem
            // 
            this.changeAOE3PathToolStripMenuItem.Name = "changeAOE3PathToolStripMenuItem";
            this.changeAOE3PathToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.changeAOE3PathToolStripMenuItem.Text = "Change AOE3 Path";
            this.changeAOE3PathToolStripMenuItem.Click += new System.EventHandler(this.changeAOE3PathToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AcceptButton = this.searchBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(512, 351);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.ControlBox = false;
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Bar);
            this.Controls.Add(this.bmainTxt);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.saveBtn);
            this.Controls.Add(this.doneBtn);
            this.Controls.Add(this.searchGrp);
            this.Controls.Add(this.resourceGrp);
            this.Controls.Add(this.pcTxt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.aAgeTxt);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.bwrateTxt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.builderLTxt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buildLTxt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nameTxt);
            this.Controls.Add(this.nextBtn);
            this.Controls.Add(this.idTxt);
            this.Controls.Add(this.amainTxt);
            this.Controls.Add(this.hpTxt);
            this.Controls.Add(this.prevBtn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Unit And Building Editor";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.resourceGrp.ResumeLayout(false);
            this.resourceGrp.PerformLayout();
            this.searchGrp.ResumeLayout(false);
            this.searchGrp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button prevBtn;
        private System.Windows.Forms.TextBox hpTxt;
        private System.Windows.Forms.RichTextBox amainTxt;
        private System.Windows.Forms.TextBox idTxt;
        private System.Windows.Forms.Button nextBtn;
        private System.Windows.Forms.TextBox nameTxt;
        private System.Windows.Forms.TextBox buildLTxt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox builderLTxt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox bwrateTxt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox aAgeTxt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox pcTxt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox resourceGrp;
        private System.Windows.Forms.TextBox coinTxt;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox foodTxt;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox woodTxt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox searchGrp;
        private System.Windows.Forms.TextBox searchTxt;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.RadioButton radioName;
        private System.Windows.Forms.RadioButton radioID;
        private System.Windows.Forms.Button searchBtn;
        private System.Windows.Forms.Button doneBtn;
        private System.Windows.Forms.Button saveBtn;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.RichTextBox bmainTxt;
        private System.Windows.Forms.OpenFileDialog open;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ProgressBar Bar;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem changeAOE3PathToolStripMenuItem;
    }
}
