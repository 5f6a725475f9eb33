namespace AsStok
{
    partial class frmMinimumStok
    {
        /// <summary>
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
        /// <param name="disposing">yönetilen kaynaklar dispose edilmeliyse doğru; aksi halde yanlış.</param>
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
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyici ile değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgListe = new System.Windows.Forms.DataGridView();
            this.nmrAdet = new System.Windows.Forms.NumericUpDown();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.fldID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmUrunKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmUrunAdi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMiktar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrAdet)).BeginInit();
            this.SuspendLayout();
            // 
            // dgListe
            // 
            this.dgListe.AllowUserToAddRows = false;
            this.dgListe.AllowUserToDeleteRows = false;
            this.dgListe.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgListe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgListe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fldID,
            this.clmUrunKodu,
            this.clmUrunAdi,
            this.clmMiktar});
            this.dgListe.Location = new System.Drawing.Point(24, 46);
            this.dgListe.Margin = new System.Windows.Forms.Padding(6);
            this.dgListe.Name = "dgListe";
            this.dgListe.ReadOnly = true;
            this.dgListe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgListe.Size = new System.Drawing.Size(1034, 1035);
            this.dgListe.TabIndex = 1;
            this.dgListe.SelectionChanged += new System.EventHandler(this.dgListe_SelectionChanged);
            // 
            // nmrAdet
            // 
            this.nmrAdet.Location = new System.Drawing.Point(1070, 70);
            this.nmrAdet.Margin = new System.Windows.Forms.Padding(6);
            this.nmrAdet.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nmrAdet.Name = "nmrAdet";
            this.nmrAdet.Size = new System.Drawing.Size(186, 31);
            this.nmrAdet.TabIndex = 15;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(1070, 120);
            this.btnKaydet.Margin = new System.Windows.Forms.Padding(6);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(150, 44);
            this.btnKaydet.TabIndex = 14;
            this.btnKaydet.Text = "KAYDET";
            this.btnKaydet.UseVisualStyleBackColor = true;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // fldID
            // 
            this.fldID.DataPropertyName = "fldId";
            this.fldID.HeaderText = "Column1";
            this.fldID.Name = "fldID";
            this.fldID.ReadOnly = true;
            this.fldID.Visible = false;
            // 
            // clmUrunKodu
            // 
            this.clmUrunKodu.DataPropertyName = "fldUrunKodu";
            this.clmUrunKodu.HeaderText = "Ürün Kodu";
            this.clmUrunKodu.Name = "clmUrunKodu";
            this.clmUrunKodu.ReadOnly = true;
            this.clmUrunKodu.Width = 150;
            // 
            // clmUrunAdi
            // 
            this.clmUrunAdi.DataPropertyName = "fldUrunAdi";
            this.clmUrunAdi.HeaderText = "Ürün Adı";
            this.clmUrunAdi.Name = "clmUrunAdi";
            this.clmUrunAdi.ReadOnly = true;
            this.clmUrunAdi.Width = 150;
            // 
            // clmMiktar
            // 
            this.clmMiktar.DataPropertyName = "fldMin";
            this.clmMiktar.HeaderText = "Minimum Stok";
            this.clmMiktar.Name = "clmMiktar";
            this.clmMiktar.ReadOnly = true;
            this.clmMiktar.Width = 200;
            // 
            // frmMinimumStok
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Azure;
            this.ClientSize = new System.Drawing.Size(1562, 1104);
            this.Controls.Add(this.nmrAdet);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.dgListe);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "frmMinimumStok";
            this.Text = "Minimum Stok Miktarı Düzenleme";
            this.Load += new System.EventHandler(this.frmMinimumStok_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrAdet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgListe;
        private System.Windows.Forms.NumericUpDown nmrAdet;
        private System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.DataGridViewTextBoxColumn fldID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmUrunKodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmUrunAdi;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMiktar;
    }
}
