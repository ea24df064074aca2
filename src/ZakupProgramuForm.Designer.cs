namespace Beltadex.ZakupProgramu
{
    partial class ZakupProgramuForm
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
            this.labelNipLubPesel = new System.Windows.Forms.Label();
            this.textBoxNipLubPesel = new System.Windows.Forms.TextBox();
            this.buttonPokazCeny = new System.Windows.Forms.Button();
            this.checkBoxTylkoAktualizacje = new System.Windows.Forms.CheckBox();
            this.checkBoxTylkoWersjeSieciowe = new System.Windows.Forms.CheckBox();
            this.checkedListBoxProdukty = new System.Windows.Forms.CheckedListBox();
            this.labelKomunikat = new System.Windows.Forms.Label();
            this.buttonPorownanieWersji = new System.Windows.Forms.Button();
            this.buttonZamow = new System.Windows.Forms.Button();
            this.buttonAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelNipLubPesel
            // 
            this.labelNipLubPesel.AutoSize = true;
            this.labelNipLubPesel.Location = new System.Drawing.Point(12, 15);
            this.labelNipLubPesel.Name = "labelNipLubPesel";
            this.labelNipLubPesel.Text = "NIP lub PESEL:";
            // 
            // textBoxNipLubPesel
            // 
            this.textBoxNipLubPesel.Location = new System.Drawing.Point(110, 12);
            this.textBoxNipLubPesel.Name = "textBoxNipLubPesel";
            this.textBoxNipLubPesel.Size = new System.Drawing.Size(200, 20);
            // 
            // buttonPokazCeny
            // 
            this.buttonPokazCeny.Location = new System.Drawing.Point(316, 10);
            this.buttonPokazCeny.Name = "buttonPokazCeny";
            this.buttonPokazCeny.Size = new System.Drawing.Size(120, 23);
            this.buttonPokazCeny.Text = "Pokaż ceny";
            this.buttonPokazCeny.Click += new System.EventHandler(this.buttonPokazCeny_Click);
            // 
            // checkBoxTylkoAktualizacje
            // 
            this.checkBoxTylkoAktualizacje.AutoSize = true;
            this.checkBoxTylkoAktualizacje.Location = new System.Drawing.Point(12, 45);
            this.checkBoxTylkoAktualizacje.Name = "checkBoxTylkoAktualizacje";
            this.checkBoxTylkoAktualizacje.Text = "Tylko aktualizacje";
            this.checkBoxTylkoAktualizacje.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxTylkoWersjeSieciowe
            // 
            this.checkBoxTylkoWersjeSieciowe.AutoSize = true;
            this.checkBoxTylkoWersjeSieciowe.Location = new System.Drawing.Point(200, 45);
            this.checkBoxTylkoWersjeSieciowe.Name = "checkBoxTylkoWersjeSieciowe";
            this.checkBoxTylkoWersjeSieciowe.Text = "Tylko wersje sieciowe";
            this.checkBoxTylkoWersjeSieciowe.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkedListBoxProdukty
            // 
            this.checkedListBoxProdukty.CheckOnClick = true;
            this.checkedListBoxProdukty.Location = new System.Drawing.Point(12, 75);
            this.checkedListBoxProdukty.Name = "checkedListBoxProdukty";
            this.checkedListBoxProdukty.Size = new System.Drawing.Size(496, 214);
            // 
            // labelKomunikat
            // 
            this.labelKomunikat.ForeColor = System.Drawing.Color.Red;
            this.labelKomunikat.Location = new System.Drawing.Point(12, 297);
            this.labelKomunikat.Name = "labelKomunikat";
            this.labelKomunikat.Size = new System.Drawing.Size(496, 50);
            // 
            // buttonPorownanieWersji
            // 
            this.buttonPorownanieWersji.Location = new System.Drawing.Point(12, 355);
            this.buttonPorownanieWersji.Name = "buttonPorownanieWersji";
            this.buttonPorownanieWersji.Size = new System.Drawing.Size(130, 23);
            this.buttonPorownanieWersji.Text = "Porównanie wersji";
            this.buttonPorownanieWersji.Click += new System.EventHandler(this.buttonPorownanieWersji_Click);
            // 
            // buttonZamow
            // 
            this.buttonZamow.Location = new System.Drawing.Point(352, 355);
            this.buttonZamow.Name = "buttonZamow";
            this.buttonZamow.Size = new System.Drawing.Size(75, 23);
            this.buttonZamow.Text = "Zamów";
            this.buttonZamow.Click += new System.EventHandler(this.buttonZamow_Click);
            // 
            // buttonAnuluj
            // 
            this.buttonAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAnuluj.Location = new System.Drawing.Point(433, 355);
            this.buttonAnuluj.Name = "buttonAnuluj";
            this.buttonAnuluj.Size = new System.Drawing.Size(75, 23);
            this.buttonAnuluj.Text = "Anuluj";
            // 
            // ZakupProgramuForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAnuluj;
            this.ClientSize = new System.Drawing.Size(520, 390);
            this.Controls.Add(this.buttonAnuluj);
            this.Controls.Add(this.buttonZamow);
            this.Controls.Add(this.buttonPorownanieWersji);
            this.Controls.Add(this.labelKomunikat);
            this.Controls.Add(this.checkedListBoxProdukty);
            this.Controls.Add(this.checkBoxTylkoWersjeSieciowe);
            this.Controls.Add(this.checkBoxTylkoAktualizacje);
            this.Controls.Add(this.buttonPokazCeny);
            this.Controls.Add(this.textBoxNipLubPesel);
            this.Controls.Add(this.labelNipLubPesel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ZakupProgramuForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zakup programu";
            this.Load += new System.EventHandler(this.ZakupProgramuForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelNipLubPesel;
        private System.Windows.Forms.TextBox textBoxNipLubPesel;
        private System.Windows.Forms.Button buttonPokazCeny;
        private System.Windows.Forms.CheckBox checkBoxTylkoAktualizacje;
        private System.Windows.Forms.CheckBox checkBoxTylkoWersjeSieciowe;
        private System.Windows.Forms.CheckedListBox checkedListBoxProdukty;
        private System.Windows.Forms.Label labelKomunikat;
        private System.Windows.Forms.Button buttonPorownanieWersji;
        private System.Windows.Forms.Button buttonZamow;
        private System.Windows.Forms.Button buttonAnuluj;
    }
}
