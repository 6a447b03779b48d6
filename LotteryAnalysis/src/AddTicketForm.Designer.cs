namespace LotteryAnalysis
{
    partial class AddTicketForm
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddTicketForm));
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblId = new System.Windows.Forms.Label();
            this.txtId = new System.Windows.Forms.TextBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.lblWhen = new System.Windows.Forms.Label();
            this.lblTen1 = new System.Windows.Forms.Label();
            this.lblTen2 = new System.Windows.Forms.Label();
            this.lblTen3 = new System.Windows.Forms.Label();
            this.lblTen4 = new System.Windows.Forms.Label();
            this.lblTen5 = new System.Windows.Forms.Label();
            this.lblTen6 = new System.Windows.Forms.Label();
            this.txtTen1 = new System.Windows.Forms.TextBox();
            this.txtTen2 = new System.Windows.Forms.TextBox();
            this.txtTen3 = new System.Windows.Forms.TextBox();
            this.txtTen4 = new System.Windows.Forms.TextBox();
            this.txtTen5 = new System.Windows.Forms.TextBox();
            this.txtTen6 = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnPaste = new System.Windows.Forms.Button();
            this.btnAddMore = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // lblDescription
            // 
            this.lblDescription.BackColor = System.Drawing.Color.LightYellow;
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // lblId
            // 
            resources.ApplyResources(this.lblId, "lblId");
            this.lblId.Name = "lblId";
            // 
            // txtId
            // 
            this.txtId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtId, "txtId");
            this.txtId.Name = "txtId";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            resources.ApplyResources(this.dateTimePicker1, "dateTimePicker1");
            this.dateTimePicker1.Name = "dateTimePicker1";
            // 
            // lblWhen
            // 
            resources.ApplyResources(this.lblWhen, "lblWhen");
            this.lblWhen.Name = "lblWhen";
            // 
            // lblTen1
            // 
            resources.ApplyResources(this.lblTen1, "lblTen1");
            this.lblTen1.Name = "lblTen1";
            // 
            // lblTen2
            // 
            resources.ApplyResources(this.lblTen2, "lblTen2");
            this.lblTen2.Name = "lblTen2";
            // 
            // lblTen3
            // 
            resources.ApplyResources(this.lblTen3, "lblTen3");
            this.lblTen3.Name = "lblTen3";
            // 
            // lblTen4
            // 
            resources.ApplyResources(this.lblTen4, "lblTen4");
            this.lblTen4.Name = "lblTen4";
            // 
            // lblTen5
            // 
            resources.ApplyResources(this.lblTen5, "lblTen5");
            this.lblTen5.Name = "lblTen5";
            // 
            // lblTen6
            // 
            resources.ApplyResources(this.lblTen6, "lblTen6");
            this.lblTen6.Name = "lblTen6";
            // 
            // txtTen1
            // 
            this.txtTen1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtTen1, "txtTen1");
            this.txtTen1.Name = "txtTen1";
            // 
            // txtTen2
            // 
            this.txtTen2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtTen2, "txtTen2");
            this.txtTen2.Name = "txtTen2";
            // 
            // txtTen3
            // 
            this.txtTen3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtTen3, "txtTen3");
            this.txtTen3.Name = "txtTen3";
            // 
            // txtTen4
            // 
            this.txtTen4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtTen4, "txtTen4");
            this.txtTen4.Name = "txtTen4";
            // 
            // txtTen5
            // 
            this.txtTen5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtTen5, "txtTen5");
            this.txtTen5.Name = "txtTen5";
            // 
            // txtTen6
            // 
            this.txtTen6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtTen6, "txtTen6");
            this.txtTen6.Name = "txtTen6";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnPaste
            // 
            resources.ApplyResources(this.btnPaste, "btnPaste");
            this.btnPaste.Name = "btnPaste";
            this.btnPaste.UseVisualStyleBackColor = true;
            this.btnPaste.Click += new System.EventHandler(this.btnPaste_Click);
            // 
            // btnAddMore
            // 
            resources.ApplyResources(this.btnAddMore, "btnAddMore");
            this.btnAddMore.Name = "btnAddMore";
            this.btnAddMore.UseVisualStyleBackColor = true;
            this.btnAddMore.Click += new System.EventHandler(this.btnAddMore_Click);
            // 
            // AddTicketForm
            // 
            this.AcceptButton = this.btnAdd;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnAddMore);
            this.Controls.Add(this.btnPaste);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtTen6);
            this.Controls.Add(this.txtTen5);
            this.Controls.Add(this.txtTen4);
            this.Controls.Add(this.txtTen3);
            this.Controls.Add(this.txtTen2);
            this.Controls.Add(this.txtTen1);
            this.Controls.Add(this.lblTen6);
            this.Controls.Add(this.lblTen5);
            this.Controls.Add(this.lblTen4);
            this.Controls.Add(this.lblTen3);
            this.Controls.Add(this.lblTen2);
            this.Controls.Add(this.lblTen1);
            this.Controls.Add(this.lblWhen);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.txtId);
            this.Controls.Add(this.lblId);
            this.Controls.Add(this.lblDescription);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddTicketForm";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.AddTicketForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblId;
        private System.Windows.Forms.TextBox txtId;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label lblWhen;
        private System.Windows.Forms.Label lblTen1;
        private System.Windows.Forms.Label lblTen2;
        private System.Windows.Forms.Label lblTen3;
        private System.Windows.Forms.Label lblTen4;
        private System.Windows.Forms.Label lblTen5;
        private System.Windows.Forms.Label lblTen6;
        private System.Windows.Forms.TextBox txtTen1;
        private System.Windows.Forms.TextBox txtTen2;
        private System.Windows.Forms.TextBox txtTen3;
        private System.Windows.Forms.TextBox txtTen4;
        private System.Windows.Forms.TextBox txtTen5;
        private System.Windows.Forms.TextBox txtTen6;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnPaste;
        private System.Windows.Forms.Button btnAddMore;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
