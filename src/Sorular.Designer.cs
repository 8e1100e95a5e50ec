namespace Kitapcik2025
{
    partial class Sorular
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cmbDersler = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbBirimler = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dgSorular = new System.Windows.Forms.DataGridView();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.pageSoru = new System.Windows.Forms.TabPage();
            this.btnGuncelle = new System.Windows.Forms.Button();
            this.cmbSeviye = new System.Windows.Forms.ComboBox();
            this.btnSil = new System.Windows.Forms.Button();
            this.rbE = new System.Windows.Forms.RadioButton();
            this.btnEkle = new System.Windows.Forms.Button();
            this.rbD = new System.Windows.Forms.RadioButton();
            this.rbC = new System.Windows.Forms.RadioButton();
            this.rbB = new System.Windows.Forms.RadioButton();
            this.rbA = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtE = new System.Windows.Forms.TextBox();
            this.txtD = new System.Windows.Forms.TextBox();
            this.txtC = new System.Windows.Forms.TextBox();
            this.txtB = new System.Windows.Forms.TextBox();
            this.txtA = new System.Windows.Forms.TextBox();
            this.txtSoruMetin = new System.Windows.Forms.TextBox();
            this.pageKonu = new System.Windows.Forms.TabPage();
            this.pageOgrenme = new System.Windows.Forms.TabPage();
            this.lstIliskilendirilmemis = new System.Windows.Forms.ListBox();
            this.lstIliskilendirilmis = new System.Windows.Forms.ListBox();
            this.btnKonuIliskiEkle = new System.Windows.Forms.Button();
            this.btnKonuIliskiSil = new System.Windows.Forms.Button();
            this.btnKonuIliskiTumuEkle = new System.Windows.Forms.Button();
            this.btnKonuIliskiTumuSil = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.btnOgrenmeIliskiTumuSil = new System.Windows.Forms.Button();
            this.btnOgrenmeIliskiTumuEkle = new System.Windows.Forms.Button();
            this.btnOgrenmeIliskiSil = new System.Windows.Forms.Button();
            this.btnOgrenmeIliskiEkle = new System.Windows.Forms.Button();
            this.lstIliskilendirilmisOgrenme = new System.Windows.Forms.ListBox();
            this.lstIliskilendirilmemisOgrenme = new System.Windows.Forms.ListBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgSorular)).BeginInit();
            this.tabControl.SuspendLayout();
            this.pageSoru.SuspendLayout();
            this.pageKonu.SuspendLayout();
            this.pageOgrenme.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbDersler
            // 
            this.cmbDersler.FormattingEnabled = true;
            this.cmbDersler.Location = new System.Drawing.Point(69, 39);
            this.cmbDersler.Name = "cmbDersler";
            this.cmbDersler.Size = new System.Drawing.Size(303, 21);
            this.cmbDersler.TabIndex = 27;
            this.cmbDersler.SelectedIndexChanged += new System.EventHandler(this.cmbDersler_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 15);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 26;
            this.label2.Text = "Birim Adı:";
            // 
            // cmbBirimler
            // 
            this.cmbBirimler.FormattingEnabled = true;
            this.cmbBirimler.Location = new System.Drawing.Point(69, 12);
            this.cmbBirimler.Name = "cmbBirimler";
            this.cmbBirimler.Size = new System.Drawing.Size(303, 21);
            this.cmbBirimler.TabIndex = 25;
            this.cmbBirimler.SelectedIndexChanged += new System.EventHandler(this.cmbBirimler_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 42);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 24;
            this.label1.Text = "Ders Adı:";
            // 
            // dgSorular
            // 
            this.dgSorular.AllowUserToAddRows = false;
            this.dgSorular.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgSorular.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSorular.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgSorular.Location = new System.Drawing.Point(0, 263);
            this.dgSorular.Margin = new System.Windows.Forms.Padding(2);
            this.dgSorular.Name = "dgSorular";
            this.dgSorular.RowHeadersWidth = 51;
            this.dgSorular.RowTemplate.Height = 24;
            this.dgSorular.Size = new System.Drawing.Size(1063, 413);
            this.dgSorular.TabIndex = 23;
            this.dgSorular.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgSorular_CellClick);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.pageSoru);
            this.tabControl.Controls.Add(this.pageKonu);
            this.tabControl.Controls.Add(this.pageOgrenme);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl.Location = new System.Drawing.Point(0, 71);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1063, 192);
            this.tabControl.TabIndex = 28;
            // 
            // pageSoru
            // 
            this.pageSoru.Controls.Add(this.btnGuncelle);
            this.pageSoru.Controls.Add(this.cmbSeviye);
            this.pageSoru.Controls.Add(this.btnSil);
            this.pageSoru.Controls.Add(this.rbE);
            this.pageSoru.Controls.Add(this.btnEkle);
            this.pageSoru.Controls.Add(this.rbD);
            this.pageSoru.Controls.Add(this.rbC);
            this.pageSoru.Controls.Add(this.rbB);
            this.pageSoru.Controls.Add(this.rbA);
            this.pageSoru.Controls.Add(this.label8);
            this.pageSoru.Controls.Add(this.label7);
            this.pageSoru.Controls.Add(this.label6);
            this.pageSoru.Controls.Add(this.label5);
            this.pageSoru.Controls.Add(this.label4);
            this.pageSoru.Controls.Add(this.label3);
            this.pageSoru.Controls.Add(this.txtE);
            this.pageSoru.Controls.Add(this.txtD);
            this.pageSoru.Controls.Add(this.txtC);
            this.pageSoru.Controls.Add(this.txtB);
            this.pageSoru.Controls.Add(this.txtA);
            this.pageSoru.Controls.Add(this.txtSoruMetin);
            this.pageSoru.Location = new System.Drawing.Point(4, 22);
            this.pageSoru.Name = "pageSoru";
            this.pageSoru.Padding = new System.Windows.Forms.Padding(3);
            this.pageSoru.Size = new System.Drawing.Size(1044, 166);
            this.pageSoru.TabIndex = 0;
            this.pageSoru.Text = "Soru Ekle";
            this.pageSoru.UseVisualStyleBackColor = true;
            // 
            // btnGuncelle
            // 
            this.btnGuncelle.Location = new System.Drawing.Point(886, 108);
            this.btnGuncelle.Margin = new System.Windows.Forms.Padding(2);
            this.btnGuncelle.Name = "btnGuncelle";
            this.btnGuncelle.Size = new System.Drawing.Size(99, 26);
            this.btnGuncelle.TabIndex = 9;
            this.btnGuncelle.Text = "Guncelle";
            this.btnGuncelle.UseVisualStyleBackColor = true;
            this.btnGuncelle.Click += new System.EventHandler(this.btnGuncelle_Click);
            // 
            // cmbSeviye
            // 
            this.cmbSeviye.FormattingEnabled = true;
            this.cmbSeviye.Items.AddRange(new object[] {
            "Seviye seçiniz...",
            "Kolay",
            "Orta",
            "Zor"});
            this.cmbSeviye.Location = new System.Drawing.Point(848, 6);
            this.cmbSeviye.Name = "cmbSeviye";
            this.cmbSeviye.Size = new System.Drawing.Size(174, 21);
            this.cmbSeviye.TabIndex = 6;
            // 
            // btnSil
            // 
            this.btnSil.Location = new System.Drawing.Point(886, 75);
            this.btnSil.Margin = new System.Windows.Forms.Padding(2);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(99, 26);
            this.btnSil.TabIndex = 8;
            this.btnSil.Text = "Sil";
            this.btnSil.UseVisualStyleBackColor = true;
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // rbE
            // 
            this.rbE.AutoSize = true;
            this.rbE.Location = new System.Drawing.Point(816, 141);
            this.rbE.Name = "rbE";
            this.rbE.Size = new System.Drawing.Size(14, 13);
            this.rbE.TabIndex = 38;
            this.rbE.TabStop = true;
            this.rbE.UseVisualStyleBackColor = true;
            // 
            // btnEkle
            // 
            this.btnEkle.Location = new System.Drawing.Point(886, 42);
            this.btnEkle.Margin = new System.Windows.Forms.Padding(2);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(99, 26);
            this.btnEkle.TabIndex = 7;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.UseVisualStyleBackColor = true;
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // rbD
            // 
            this.rbD.AutoSize = true;
            this.rbD.Location = new System.Drawing.Point(816, 108);
            this.rbD.Name = "rbD";
            this.rbD.Size = new System.Drawing.Size(14, 13);
            this.rbD.TabIndex = 37;
            this.rbD.TabStop = true;
            this.rbD.UseVisualStyleBackColor = true;
            // 
            // rbC
            // 
            this.rbC.AutoSize = true;
            this.rbC.Location = new System.Drawing.Point(816, 75);
            this.rbC.Name = "rbC";
            this.rbC.Size = new System.Drawing.Size(14, 13);
            this.rbC.TabIndex = 36;
            this.rbC.TabStop = true;
            this.rbC.UseVisualStyleBackColor = true;
            // 
            // rbB
            // 
            this.rbB.AutoSize = true;
            this.rbB.Location = new System.Drawing.Point(816, 42);
            this.rbB.Name = "rbB";
            this.rbB.Size = new System.Drawing.Size(14, 13);
            this.rbB.TabIndex = 35;
            this.rbB.TabStop = true;
            this.rbB.UseVisualStyleBackColor = true;
            // 
            // rbA
            // 
            this.rbA.AutoSize = true;
            this.rbA.Location = new System.Drawing.Point(816, 9);
            this.rbA.Name = "rbA";
            this.rbA.Size = new System.Drawing.Size(14, 13);
            this.rbA.TabIndex = 29;
            this.rbA.TabStop = true;
            this.rbA.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(417, 141);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 13);
            this.label8.TabIndex = 34;
            this.label8.Text = "Seçecek E:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(417, 108);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 13);
            this.label7.TabIndex = 33;
            this.label7.Text = "Seçecek D:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(417, 75);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 13);
            this.label6.TabIndex = 32;
            this.label6.Text = "Seçecek C:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(417, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 13);
            this.label5.TabIndex = 31;
            this.label5.Text = "Seçecek B:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(417, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 13);
            this.label4.TabIndex = 30;
            this.label4.Text = "Seçecek A:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 29;
            this.label3.Text = "Soru :";
            // 
            // txtE
            // 
            this.txtE.Location = new System.Drawing.Point(485, 138);
            this.txtE.Name = "txtE";
            this.txtE.Size = new System.Drawing.Size(325, 20);
            this.txtE.TabIndex = 5;
            // 
            // txtD
            // 
            this.txtD.Location = new System.Drawing.Point(485, 105);
            this.txtD.Name = "txtD";
            this.txtD.Size = new System.Drawing.Size(325, 20);
            this.txtD.TabIndex = 4;
            // 
            // txtC
            // 
            this.txtC.Location = new System.Drawing.Point(485, 72);
            this.txtC.Name = "txtC";
            this.txtC.Size = new System.Drawing.Size(325, 20);
            this.txtC.TabIndex = 3;
            // 
            // txtB
            // 
            this.txtB.Location = new System.Drawing.Point(485, 39);
            this.txtB.Name = "txtB";
            this.txtB.Size = new System.Drawing.Size(325, 20);
            this.txtB.TabIndex = 2;
            // 
            // txtA
            // 
            this.txtA.Location = new System.Drawing.Point(485, 6);
            this.txtA.Name = "txtA";
            this.txtA.Size = new System.Drawing.Size(325, 20);
            this.txtA.TabIndex = 1;
            // 
            // txtSoruMetin
            // 
            this.txtSoruMetin.Location = new System.Drawing.Point(45, 6);
            this.txtSoruMetin.Multiline = true;
            this.txtSoruMetin.Name = "txtSoruMetin";
            this.txtSoruMetin.Size = new System.Drawing.Size(366, 154);
            this.txtSoruMetin.TabIndex = 0;
            // 
            // pageKonu
            // 
            this.pageKonu.Controls.Add(this.label10);
            this.pageKonu.Controls.Add(this.label9);
            this.pageKonu.Controls.Add(this.btnKonuIliskiTumuSil);
            this.pageKonu.Controls.Add(this.btnKonuIliskiTumuEkle);
            this.pageKonu.Controls.Add(this.btnKonuIliskiSil);
            this.pageKonu.Controls.Add(this.btnKonuIliskiEkle);
            this.pageKonu.Controls.Add(this.lstIliskilendirilmis);
            this.pageKonu.Controls.Add(this.lstIliskilendirilmemis);
            this.pageKonu.Location = new System.Drawing.Point(4, 22);
            this.pageKonu.Name = "pageKonu";
            this.pageKonu.Padding = new System.Windows.Forms.Padding(3);
            this.pageKonu.Size = new System.Drawing.Size(1055, 166);
            this.pageKonu.TabIndex = 1;
            this.pageKonu.Text = "Konular";
            this.pageKonu.UseVisualStyleBackColor = true;
            // 
            // pageOgrenme
            // 
            this.pageOgrenme.Controls.Add(this.label11);
            this.pageOgrenme.Controls.Add(this.label12);
            this.pageOgrenme.Controls.Add(this.btnOgrenmeIliskiTumuSil);
            this.pageOgrenme.Controls.Add(this.btnOgrenmeIliskiTumuEkle);
            this.pageOgrenme.Controls.Add(this.btnOgrenmeIliskiSil);
            this.pageOgrenme.Controls.Add(this.btnOgrenmeIliskiEkle);
            this.pageOgrenme.Controls.Add(this.lstIliskilendirilmisOgrenme);
            this.pageOgrenme.Controls.Add(this.lstIliskilendirilmemisOgrenme);
            this.pageOgrenme.Location = new System.Drawing.Point(4, 22);
            this.pageOgrenme.Name = "pageOgrenme";
            this.pageOgrenme.Size = new System.Drawing.Size(1055, 166);
            this.pageOgrenme.TabIndex = 2;
            this.pageOgrenme.Text = "Öğrenme Çıktıları";
            this.pageOgrenme.UseVisualStyleBackColor = true;
            // 
            // lstIliskilendirilmemis
            // 
            this.lstIliskilendirilmemis.FormattingEnabled = true;
            this.lstIliskilendirilmemis.Location = new System.Drawing.Point(6, 21);
            this.lstIliskilendirilmemis.Name = "lstIliskilendirilmemis";
            this.lstIliskilendirilmemis.Size = new System.Drawing.Size(485, 134);
            this.lstIliskilendirilmemis.TabIndex = 0;
            // 
            // lstIliskilendirilmis
            // 
            this.lstIliskilendirilmis.FormattingEnabled = true;
            this.lstIliskilendirilmis.Location = new System.Drawing.Point(549, 21);
            this.lstIliskilendirilmis.Name = "lstIliskilendirilmis";
            this.lstIliskilendirilmis.Size = new System.Drawing.Size(485, 134);
            this.lstIliskilendirilmis.TabIndex = 1;
            // 
            // btnKonuIliskiEkle
            // 
            this.btnKonuIliskiEkle.Location = new System.Drawing.Point(502, 8);
            this.btnKonuIliskiEkle.Name = "btnKonuIliskiEkle";
            this.btnKonuIliskiEkle.Size = new System.Drawing.Size(35, 35);
            this.btnKonuIliskiEkle.TabIndex = 29;
            this.btnKonuIliskiEkle.Text = ">";
            this.btnKonuIliskiEkle.UseVisualStyleBackColor = true;
            this.btnKonuIliskiEkle.Click += new System.EventHandler(this.btnKonuIliskiEkle_Click);
            // 
            // btnKonuIliskiSil
            // 
            this.btnKonuIliskiSil.Location = new System.Drawing.Point(502, 45);
            this.btnKonuIliskiSil.Name = "btnKonuIliskiSil";
            this.btnKonuIliskiSil.Size = new System.Drawing.Size(35, 35);
            this.btnKonuIliskiSil.TabIndex = 30;
            this.btnKonuIliskiSil.Text = "<";
            this.btnKonuIliskiSil.UseVisualStyleBackColor = true;
            this.btnKonuIliskiSil.Click += new System.EventHandler(this.btnKonuIliskiSil_Click);
            // 
            // btnKonuIliskiTumuEkle
            // 
            this.btnKonuIliskiTumuEkle.Location = new System.Drawing.Point(502, 82);
            this.btnKonuIliskiTumuEkle.Name = "btnKonuIliskiTumuEkle";
            this.btnKonuIliskiTumuEkle.Size = new System.Drawing.Size(35, 35);
            this.btnKonuIliskiTumuEkle.TabIndex = 31;
            this.btnKonuIliskiTumuEkle.Text = ">>";
            this.btnKonuIliskiTumuEkle.UseVisualStyleBackColor = true;
            this.btnKonuIliskiTumuEkle.Click += new System.EventHandler(this.btnKonuIliskiTumuEkle_Click);
            // 
            // btnKonuIliskiTumuSil
            // 
            this.btnKonuIliskiTumuSil.Location = new System.Drawing.Point(502, 119);
            this.btnKonuIliskiTumuSil.Name = "btnKonuIliskiTumuSil";
            this.btnKonuIliskiTumuSil.Size = new System.Drawing.Size(35, 35);
            this.btnKonuIliskiTumuSil.TabIndex = 32;
            this.btnKonuIliskiTumuSil.Text = "<<";
            this.btnKonuIliskiTumuSil.UseVisualStyleBackColor = true;
            this.btnKonuIliskiTumuSil.Click += new System.EventHandler(this.btnKonuIliskiTumuSil_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 5);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(124, 13);
            this.label9.TabIndex = 33;
            this.label9.Text = "İlişkilendirilmemiş Konular";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(546, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 13);
            this.label10.TabIndex = 34;
            this.label10.Text = "İlişkilendirilmiş Konular";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(553, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(153, 13);
            this.label11.TabIndex = 42;
            this.label11.Text = "İlişkilendirilmiş Öğrenme Çıktıları";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(15, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(167, 13);
            this.label12.TabIndex = 41;
            this.label12.Text = "İlişkilendirilmemiş Ogrenme Çıktıları";
            // 
            // btnOgrenmeIliskiTumuSil
            // 
            this.btnOgrenmeIliskiTumuSil.Location = new System.Drawing.Point(509, 122);
            this.btnOgrenmeIliskiTumuSil.Name = "btnOgrenmeIliskiTumuSil";
            this.btnOgrenmeIliskiTumuSil.Size = new System.Drawing.Size(35, 35);
            this.btnOgrenmeIliskiTumuSil.TabIndex = 40;
            this.btnOgrenmeIliskiTumuSil.Text = "<<";
            this.btnOgrenmeIliskiTumuSil.UseVisualStyleBackColor = true;
            this.btnOgrenmeIliskiTumuSil.Click += new System.EventHandler(this.btnOgrenmeIliskiTumuSil_Click);
            // 
            // btnOgrenmeIliskiTumuEkle
            // 
            this.btnOgrenmeIliskiTumuEkle.Location = new System.Drawing.Point(509, 85);
            this.btnOgrenmeIliskiTumuEkle.Name = "btnOgrenmeIliskiTumuEkle";
            this.btnOgrenmeIliskiTumuEkle.Size = new System.Drawing.Size(35, 35);
            this.btnOgrenmeIliskiTumuEkle.TabIndex = 39;
            this.btnOgrenmeIliskiTumuEkle.Text = ">>";
            this.btnOgrenmeIliskiTumuEkle.UseVisualStyleBackColor = true;
            this.btnOgrenmeIliskiTumuEkle.Click += new System.EventHandler(this.btnOgrenmeIliskiTumuEkle_Click);
            // 
            // btnOgrenmeIliskiSil
            // 
            this.btnOgrenmeIliskiSil.Location = new System.Drawing.Point(509, 48);
            this.btnOgrenmeIliskiSil.Name = "btnOgrenmeIliskiSil";
            this.btnOgrenmeIliskiSil.Size = new System.Drawing.Size(35, 35);
            this.btnOgrenmeIliskiSil.TabIndex = 38;
            this.btnOgrenmeIliskiSil.Text = "<";
            this.btnOgrenmeIliskiSil.UseVisualStyleBackColor = true;
            this.btnOgrenmeIliskiSil.Click += new System.EventHandler(this.btnOgrenmeIliskiSil_Click);
            // 
            // btnOgrenmeIliskiEkle
            // 
            this.btnOgrenmeIliskiEkle.Location = new System.Drawing.Point(509, 11);
            this.btnOgrenmeIliskiEkle.Name = "btnOgrenmeIliskiEkle";
            this.btnOgrenmeIliskiEkle.Size = new System.Drawing.Size(35, 35);
            this.btnOgrenmeIliskiEkle.TabIndex = 37;
            this.btnOgrenmeIliskiEkle.Text = ">";
            this.btnOgrenmeIliskiEkle.UseVisualStyleBackColor = true;
            this.btnOgrenmeIliskiEkle.Click += new System.EventHandler(this.btnOgrenmeIliskiEkle_Click);
            // 
            // lstIliskilendirilmisOgrenme
            // 
            this.lstIliskilendirilmisOgrenme.FormattingEnabled = true;
            this.lstIliskilendirilmisOgrenme.Location = new System.Drawing.Point(556, 24);
            this.lstIliskilendirilmisOgrenme.Name = "lstIliskilendirilmisOgrenme";
            this.lstIliskilendirilmisOgrenme.Size = new System.Drawing.Size(485, 134);
            this.lstIliskilendirilmisOgrenme.TabIndex = 36;
            // 
            // lstIliskilendirilmemisOgrenme
            // 
            this.lstIliskilendirilmemisOgrenme.FormattingEnabled = true;
            this.lstIliskilendirilmemisOgrenme.Location = new System.Drawing.Point(13, 24);
            this.lstIliskilendirilmemisOgrenme.Name = "lstIliskilendirilmemisOgrenme";
            this.lstIliskilendirilmemisOgrenme.Size = new System.Drawing.Size(485, 134);
            this.lstIliskilendirilmemisOgrenme.TabIndex = 35;
            // 
            // Sorular
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1063, 676);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.cmbDersler);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbBirimler);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgSorular);
            this.Name = "Sorular";
            this.Text = "Sorular";
            this.Load += new System.EventHandler(this.Sorular_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgSorular)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.pageSoru.ResumeLayout(false);
            this.pageSoru.PerformLayout();
            this.pageKonu.ResumeLayout(false);
            this.pageKonu.PerformLayout();
            this.pageOgrenme.ResumeLayout(false);
            this.pageOgrenme.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox cmbDersler;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbBirimler;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgSorular;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage pageSoru;
        private System.Windows.Forms.TabPage pageKonu;
        private System.Windows.Forms.TabPage pageOgrenme;
        private System.Windows.Forms.TextBox txtSoruMetin;
        private System.Windows.Forms.TextBox txtE;
        private System.Windows.Forms.TextBox txtD;
        private System.Windows.Forms.TextBox txtC;
        private System.Windows.Forms.TextBox txtB;
        private System.Windows.Forms.TextBox txtA;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton rbE;
        private System.Windows.Forms.RadioButton rbD;
        private System.Windows.Forms.RadioButton rbC;
        private System.Windows.Forms.RadioButton rbB;
        private System.Windows.Forms.RadioButton rbA;
        private System.Windows.Forms.ComboBox cmbSeviye;
        private System.Windows.Forms.Button btnGuncelle;
        private System.Windows.Forms.Button btnSil;
        private System.Windows.Forms.Button btnEkle;
        private System.Windows.Forms.ListBox lstIliskilendirilmis;
        private System.Windows.Forms.ListBox lstIliskilendirilmemis;
        private System.Windows.Forms.Button btnKonuIliskiEkle;
        private System.Windows.Forms.Button btnKonuIliskiTumuSil;
        private System.Windows.Forms.Button btnKonuIliskiTumuEkle;
        private System.Windows.Forms.Button btnKonuIliskiSil;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnOgrenmeIliskiTumuSil;
        private System.Windows.Forms.Button btnOgrenmeIliskiTumuEkle;
        private System.Windows.Forms.Button btnOgrenmeIliskiSil;
        private System.Windows.Forms.Button btnOgrenmeIliskiEkle;
        private System.Windows.Forms.ListBox lstIliskilendirilmisOgrenme;
        private System.Windows.Forms.ListBox lstIliskilendirilmemisOgrenme;
    }
}
