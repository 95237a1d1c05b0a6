namespace WFCL.Principal.PlanoMarketing {
    partial class Competidores {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Competidores));
            this.gridCompetidores = new System.Windows.Forms.DataGridView();
            this.btCancel = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.gridIndicadores = new System.Windows.Forms.DataGridView();
            this.nomeIndicadoresBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.planoMarketing = new WFCL.DS.PlanoMarketing();
            this.nomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeCompetidoresBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Indicador = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompetidores)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIndicadores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nomeIndicadoresBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.planoMarketing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nomeCompetidoresBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridCompetidores
            // 
            this.gridCompetidores.AutoGenerateColumns = false;
            this.gridCompetidores.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCompetidores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCompetidores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nomeDataGridViewTextBoxColumn});
            this.gridCompetidores.DataSource = this.nomeCompetidoresBindingSource;
            this.gridCompetidores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCompetidores.Location = new System.Drawing.Point(3, 16);
            this.gridCompetidores.Name = "gridCompetidores";
            this.gridCompetidores.RowHeadersWidth = 20;
            this.gridCompetidores.Size = new System.Drawing.Size(364, 192);
            this.gridCompetidores.TabIndex = 1;
            // 
            // btCancel
            // 
            this.btCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(409, 247);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 20);
            this.btCancel.TabIndex = 3;
            this.btCancel.Text = "Cancelar";
            this.btCancel.UseVisualStyleBackColor = false;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOk
            // 
            this.btOk.BackColor = System.Drawing.SystemColors.Control;
            this.btOk.Location = new System.Drawing.Point(287, 247);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 20);
            this.btOk.TabIndex = 2;
            this.btOk.Text = "OK";
            this.btOk.UseVisualStyleBackColor = false;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gridCompetidores);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(370, 211);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informe o nome dos competidores:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.gridIndicadores);
            this.groupBox2.Location = new System.Drawing.Point(388, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(370, 211);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Informe o nome dos indicadores";
            // 
            // gridIndicadores
            // 
            this.gridIndicadores.AutoGenerateColumns = false;
            this.gridIndicadores.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridIndicadores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridIndicadores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Indicador});
            this.gridIndicadores.DataSource = this.nomeIndicadoresBindingSource;
            this.gridIndicadores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridIndicadores.Location = new System.Drawing.Point(3, 16);
            this.gridIndicadores.Name = "gridIndicadores";
            this.gridIndicadores.RowHeadersWidth = 20;
            this.gridIndicadores.Size = new System.Drawing.Size(364, 192);
            this.gridIndicadores.TabIndex = 1;
            // 
            // nomeIndicadoresBindingSource
            // 
            this.nomeIndicadoresBindingSource.DataMember = "NomeIndicadores";
            this.nomeIndicadoresBindingSource.DataSource = this.planoMarketing;
            // 
            // planoMarketing
            // 
            this.planoMarketing.DataSetName = "competidores";
            this.planoMarketing.Locale = new System.Globalization.CultureInfo("pt-BR");
            this.planoMarketing.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Competidor";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            // 
            // nomeCompetidoresBindingSource
            // 
            this.nomeCompetidoresBindingSource.DataMember = "NomeCompetidores";
            this.nomeCompetidoresBindingSource.DataSource = this.planoMarketing;
            // 
            // Indicador
            // 
            this.Indicador.DataPropertyName = "Nome";
            this.Indicador.HeaderText = "Indicador";
            this.Indicador.Name = "Indicador";
            // 
            // Competidores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(217)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(770, 279);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOk);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Competidores";
            this.Text = "Competidores";
            ((System.ComponentModel.ISupportInitialize)(this.gridCompetidores)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridIndicadores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nomeIndicadoresBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.planoMarketing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nomeCompetidoresBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public string[] getArrayCompetidores() {
            return UTL.Funcao.Grid.getDadosDataTable(this.planoMarketing.Tables["NomeCompetidores"], "Nome");
        }

        public string[] getArrayIndicadores() {
            return UTL.Funcao.Grid.getDadosDataTable(this.planoMarketing.Tables["NomeIndicadores"], "Nome");
        }

        private System.Windows.Forms.DataGridView gridCompetidores;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.BindingSource nomeCompetidoresBindingSource;
        private WFCL.DS.PlanoMarketing planoMarketing;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView gridIndicadores;
        private System.Windows.Forms.BindingSource nomeIndicadoresBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Indicador;
    }
}
