namespace KanuControl_40
{
    partial class frmFinanzen2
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

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.lblVeranstaltung = new System.Windows.Forms.Label();
            this.grpKosten = new System.Windows.Forms.GroupBox();
            this.lblPlanKosten = new System.Windows.Forms.Label();
            this.lblIstKosten = new System.Windows.Forms.Label();
            this.lblVerpflegung = new System.Windows.Forms.Label();
            this.txtVerpflegung_Plan = new System.Windows.Forms.TextBox();
            this.txtVerpflegung_Ist = new System.Windows.Forms.TextBox();
            this.lblUnterkunft = new System.Windows.Forms.Label();
            this.txtUnterkunft_Plan = new System.Windows.Forms.TextBox();
            this.txtUnterkunft_Ist = new System.Windows.Forms.TextBox();
            this.lblFahrtkosten = new System.Windows.Forms.Label();
            this.txtFahrtkosten_Plan = new System.Windows.Forms.TextBox();
            this.txtFahrtkosten_Ist = new System.Windows.Forms.TextBox();
            this.lblMaterial = new System.Windows.Forms.Label();
            this.txtMaterial_Plan = new System.Windows.Forms.TextBox();
            this.txtMaterial_Ist = new System.Windows.Forms.TextBox();
            this.lblHonorarkosten = new System.Windows.Forms.Label();
            this.txtHonorarkosten_Plan = new System.Windows.Forms.TextBox();
            this.txtHonorarkosten_Ist = new System.Windows.Forms.TextBox();
            this.lblMiete = new System.Windows.Forms.Label();
            this.txtMiete_Plan = new System.Windows.Forms.TextBox();
            this.txtMiete_Ist = new System.Windows.Forms.TextBox();
            this.lblSonstige_Kosten = new System.Windows.Forms.Label();
            this.txtSonstige_Kosten_Plan = new System.Windows.Forms.TextBox();
            this.txtSonstige_Kosten_Ist = new System.Windows.Forms.TextBox();
            this.lblGesamtKosten = new System.Windows.Forms.Label();
            this.txtGesamtKosten_Plan = new System.Windows.Forms.TextBox();
            this.txtGesamtKosten_Ist = new System.Windows.Forms.TextBox();
            this.grpEinnahmen = new System.Windows.Forms.GroupBox();
            this.lblPlanEinnahmen = new System.Windows.Forms.Label();
            this.lblIstEinnahmen = new System.Windows.Forms.Label();
            this.lblTeilnehmerBeitraege = new System.Windows.Forms.Label();
            this.txtTeilnehmerBeitraege_Plan = new System.Windows.Forms.TextBox();
            this.txtTeilnehmerBeitraege_Ist = new System.Windows.Forms.TextBox();
            this.lblSpende = new System.Windows.Forms.Label();
            this.txtSpende_Plan = new System.Windows.Forms.TextBox();
            this.txtSpende_Ist = new System.Windows.Forms.TextBox();
            this.lblPfand = new System.Windows.Forms.Label();
            this.txtPfand_Plan = new System.Windows.Forms.TextBox();
            this.txtPfand_Ist = new System.Windows.Forms.TextBox();
            this.lblSonstige_Einnahmen = new System.Windows.Forms.Label();
            this.txtSonstige_Einnahmen_Plan = new System.Windows.Forms.TextBox();
            this.txtSonstige_Einnahmen_Ist = new System.Windows.Forms.TextBox();
            this.lblEigenleistung = new System.Windows.Forms.Label();
            this.txtEigenleistung_Plan = new System.Windows.Forms.TextBox();
            this.txtEigenleistung_Ist = new System.Windows.Forms.TextBox();
            this.lblZuschuss_KJP = new System.Windows.Forms.Label();
            this.txtZuschuss_KJP_Plan = new System.Windows.Forms.TextBox();
            this.txtZuschuss_KJP_Ist = new System.Windows.Forms.TextBox();
            this.lblZuschuss_Stadtjugendplan = new System.Windows.Forms.Label();
            this.txtZuschuss_Stadtjugendplan_Plan = new System.Windows.Forms.TextBox();
            this.txtZuschuss_Stadtjugendplan_Ist = new System.Windows.Forms.TextBox();
            this.lblGesamtEinnahmen = new System.Windows.Forms.Label();
            this.txtGesamtEinnahmen_Plan = new System.Windows.Forms.TextBox();
            this.txtGesamtEinnahmen_Ist = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnAbbruch = new System.Windows.Forms.Button();
            this.grpKosten.SuspendLayout();
            this.grpEinnahmen.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblVeranstaltung
            // 
            this.lblVeranstaltung.AutoSize = true;
            this.lblVeranstaltung.Location = new System.Drawing.Point(15, 12);
            this.lblVeranstaltung.Name = "lblVeranstaltung";
            this.lblVeranstaltung.TabIndex = 0;
            this.lblVeranstaltung.Text = "Veranstaltung";
            this.lblVeranstaltung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // grpKosten
            // 
            this.grpKosten.Controls.Add(this.lblPlanKosten);
            this.grpKosten.Controls.Add(this.lblIstKosten);
            this.grpKosten.Controls.Add(this.lblVerpflegung);
            this.grpKosten.Controls.Add(this.txtVerpflegung_Plan);
            this.grpKosten.Controls.Add(this.txtVerpflegung_Ist);
            this.grpKosten.Controls.Add(this.lblUnterkunft);
            this.grpKosten.Controls.Add(this.txtUnterkunft_Plan);
            this.grpKosten.Controls.Add(this.txtUnterkunft_Ist);
            this.grpKosten.Controls.Add(this.lblFahrtkosten);
            this.grpKosten.Controls.Add(this.txtFahrtkosten_Plan);
            this.grpKosten.Controls.Add(this.txtFahrtkosten_Ist);
            this.grpKosten.Controls.Add(this.lblMaterial);
            this.grpKosten.Controls.Add(this.txtMaterial_Plan);
            this.grpKosten.Controls.Add(this.txtMaterial_Ist);
            this.grpKosten.Controls.Add(this.lblHonorarkosten);
            this.grpKosten.Controls.Add(this.txtHonorarkosten_Plan);
            this.grpKosten.Controls.Add(this.txtHonorarkosten_Ist);
            this.grpKosten.Controls.Add(this.lblMiete);
            this.grpKosten.Controls.Add(this.txtMiete_Plan);
            this.grpKosten.Controls.Add(this.txtMiete_Ist);
            this.grpKosten.Controls.Add(this.lblSonstige_Kosten);
            this.grpKosten.Controls.Add(this.txtSonstige_Kosten_Plan);
            this.grpKosten.Controls.Add(this.txtSonstige_Kosten_Ist);
            this.grpKosten.Controls.Add(this.lblGesamtKosten);
            this.grpKosten.Controls.Add(this.txtGesamtKosten_Plan);
            this.grpKosten.Controls.Add(this.txtGesamtKosten_Ist);
            this.grpKosten.Location = new System.Drawing.Point(15, 40);
            this.grpKosten.Name = "grpKosten";
            this.grpKosten.Size = new System.Drawing.Size(330, 300);
            this.grpKosten.TabIndex = 1;
            this.grpKosten.TabStop = false;
            this.grpKosten.Text = "Kosten";
            // 
            // lblPlanKosten
            // 
            this.lblPlanKosten.AutoSize = true;
            this.lblPlanKosten.Location = new System.Drawing.Point(150, 20);
            this.lblPlanKosten.Name = "lblPlanKosten";
            this.lblPlanKosten.TabIndex = 2;
            this.lblPlanKosten.Text = "Plan";
            // 
            // lblIstKosten
            // 
            this.lblIstKosten.AutoSize = true;
            this.lblIstKosten.Location = new System.Drawing.Point(245, 20);
            this.lblIstKosten.Name = "lblIstKosten";
            this.lblIstKosten.TabIndex = 3;
            this.lblIstKosten.Text = "Ist";
            // 
            // lblVerpflegung
            // 
            this.lblVerpflegung.AutoSize = true;
            this.lblVerpflegung.Location = new System.Drawing.Point(10, 45);
            this.lblVerpflegung.Name = "lblVerpflegung";
            this.lblVerpflegung.TabIndex = 4;
            this.lblVerpflegung.Text = "Verpflegung";
            // 
            // txtVerpflegung_Plan
            // 
            this.txtVerpflegung_Plan.Location = new System.Drawing.Point(150, 42);
            this.txtVerpflegung_Plan.Name = "txtVerpflegung_Plan";
            this.txtVerpflegung_Plan.Size = new System.Drawing.Size(80, 20);
            this.txtVerpflegung_Plan.TabIndex = 5;
            this.txtVerpflegung_Plan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVerpflegung_Plan.Validating += new System.ComponentModel.CancelEventHandler(this.Betrag_Validating);
            // 
            // txtVerpflegung_Ist
            // 
            this.txtVerpflegung_Ist.Location = new System.Drawing.Point(245, 42);
            this.txtVerpflegung_Ist.Name = "txtVerpflegung_Ist";
            this.txtVerpflegung_Ist.Size = new System.Drawing.Size(80, 20);
            this.txtVerpflegung_Ist.TabIndex = 6;
            this.txtVerpflegung_Ist.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVerpflegung_Ist.Validating += new System.ComponentModel.CancelEventHandler(this.Betrag_Validating);
            // 
            // lblUnterkunft
            // 
            this.lblUnterkunft.AutoSize = true;
            this.lblUnterkunft.Location = new System.Drawing.Point(10, 75);
            this.lblUnterkunft.Name = "lblUnterkunft";
            this.lblUnterkunft.TabIndex = 7;
            this.lblUnterkunft.Text = "Unterkunft";
            // 
            // txtUnterkunft_Plan
            // 
            this.txtUnterkunft_Plan.Location = new System.Drawing.Point(150, 72);
            this.txtUnterkunft_Plan.Name = "txtUnterkunft_Plan";
            this.txtUnterkunft_Plan.Size = new System.Drawing.Size(80, 20);
            this.txtUnterkunft_Plan.TabIndex = 8;
            this.txtUnterkunft_Plan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUnterkunft_Plan.Validating += new System.ComponentModel.CancelEventHandler(this.Betrag_Validating);
            // 
            // txtUnterkunft_Ist
            // 
            this.txtUnterkunft_Ist.Location = new System.Drawing.Point(245, 72);
            this.txtUnterkunft_Ist.Name = "txtUnterkunft_Ist";
            this.txtUnterkunft_Ist.Size = new System.Drawing.Size(80, 20);
            this.txtUnterkunft_Ist.TabIndex = 9;
            this.txtUnterkunft_Ist.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUnterkunft_Ist.Validating += new System.ComponentModel.CancelEventHandler(this.Betrag_Validating);
            // 
            // lblFahrtkosten
            // 
            this.lblFahrtkosten.AutoSize = true;
            this.lblFahrtkosten.Location = new System.Drawing.Point(10, 105);
            this.lblFahrtkosten.Name = "lblFahrtkosten";
            this.lblFahrtkosten.TabIndex = 10;
            this.lblFahrtkosten.Text = "Fahrtkosten";
            // 
            // txtFahrtkosten_Plan
            // 
            this.txtFahrtkosten_Plan.Location = new System.Drawing.Point(150, 102);
            this.txtFahrtkosten_Plan.Name = "txtFahrtkosten_Plan";
            this.txtFahrtkosten_Plan.Size = new System.Drawing.Size(80, 20);
            this.txtFahrtkosten_Plan.TabIndex = 11;
            this.txtFahrtkosten_Plan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFahrtkosten_Plan.Validating += new System.ComponentModel.CancelEventHandler(this.Betrag_Validating);
            // 
            // txtFahrtkosten_Ist
            // 
            this.txtFahrtkosten_Ist.Location = new System.Drawing.Point(245, 102);
            this.txtFahrtkosten_Ist.Name = "txtFahrtkosten_Ist";
            this.txtFahrtkosten_Ist.Size = new System.Drawing.Size(80, 20);
            this.txtFahrtkosten_Ist.TabIndex = 12;
            this.txtFahrtkosten_Ist.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFahrtkosten_Ist.Validating += new System.ComponentModel.CancelEventHandler(this.Betrag_Validating);
            // 
            // lblMaterial
            // 
            this.lblMaterial.AutoSize = true;
            this.lblMaterial.Location = new System.Drawing.Point(10, 135);
            this.lblMaterial.Name = "lblMaterial";
            this.lblMaterial.TabIndex = 13;
            this.lblMaterial.Text = "Material";
            // 
            // txtMaterial_Plan
            // 
            this.txtMaterial_Plan.Location = new System.Drawing.Point(150, 132);
            this.txtMaterial_Plan.Name = "txtMaterial_Plan";
            this.txtMaterial_Plan.Size = new System.Drawing.Size(80, 20);
            this.txtMaterial_Plan.TabIndex = 14;
            this.txtMaterial_Plan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaterial_Plan.Validating += new System.ComponentModel.CancelEventHandler(this.Betrag_Validating);
            // 
            // txtMaterial_Ist
            // 
            this.txtMaterial_Ist.Location = new System.Drawing.Point(245, 132);
            this.txtMaterial_Ist.Name = "txtMaterial_Ist";
            this.txtMaterial_Ist.Size = new System.Drawing.Size(80, 20);
            this.txtMaterial_Ist.TabIndex = 15;
            this.txtMaterial_Ist.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaterial_Ist.Validating += new System.ComponentModel.CancelEventHandler(this.Betrag_Validating);
            // 
            // lblHonorarkosten
            // 
            this.lblHonorarkosten.AutoSize = true;
            this.lblHonorarkosten.Location = new System.Drawing.Point(10, 165);
            this.lblHonorarkosten.Name = "lblHonorarkosten";
            this.lblHonorarkosten.TabIndex = 16;
            this.lblHonorarkosten.Text = "Honorarkosten";
            // 
            // txtHonorarkosten_Plan
            // 
            this.txtHonorarkosten_Plan.Location = new System.Drawing.Point(150, 162);
            this.txtHonorarkosten_Plan.Name = "txtHonorarkosten_Plan";
            this.txtHonorarkosten_Plan.Size = new System.Drawing.Size(80, 20);
            this.txtHonorarkosten_Plan.TabIndex = 17;
            this.txtHonorarkosten_Plan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHonorarkosten_Plan.Validating += new System.ComponentModel.CancelEventHandler(this.Betrag_Validating);
            // 
            // txtHonorarkosten_Ist
            // 
            this.txtHonorarkosten_Ist.Location = new System.Drawing.Point(245, 162);
            this.txtHonorarkosten_Ist.Name = "txtHonorarkosten_Ist";
            this.txtHonorarkosten_Ist.Size = new System.Drawing.Size(80, 20);
            this.txtHonorarkosten_Ist.TabIndex = 18;
            this.txtHonorarkosten_Ist.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHonorarkosten_Ist.Validating += new System.ComponentModel.CancelEventHandler(this.Betrag_Validating);
            // 
            // lblMiete
            // 
            this.lblMiete.AutoSize = true;
            this.lblMiete.Location = new System.Drawing.Point(10, 195);
            this.lblMiete.Name = "lblMiete";
            this.lblMiete.TabIndex = 19;
            this.lblMiete.Text = "Miete";
            // 
            // txtMiete_Plan
            // 
            this.txtMiete_Plan.Location = new System.Drawing.Point(150, 192);
            this.txtMiete_Plan.Name = "txtMiete_Plan";
            this.txtMiete_Plan.Size = new System.Drawing.Size(80, 20);
            this.txtMiete_Plan.TabIndex = 20;
            this.txtMiete_Plan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMiete_Plan.Validating += new System.ComponentModel.CancelEventHandler(this.Betrag_Validating);
            // 
            // txtMiete_Ist
            // 
            this.txtMiete_Ist.Location = new System.Drawing.Point(245, 192);
            this.txtMiete_Ist.Name = "txtMiete_Ist";
            this.txtMiete_Ist.Size = new System.Drawing.Size(80, 20);
            this.txtMiete_Ist.TabIndex = 21;
            this.txtMiete_Ist.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMiete_Ist.Validating += new System.ComponentModel.CancelEventHandler(this.Betrag_Validating);
            // 
            // lblSonstige_Kosten
            // 
            this.lblSonstige_Kosten.AutoSize = true;
            this.lblSonstige_Kosten.Location = new System.Drawing.Point(10, 225);
            this.lblSonstige_Kosten.Name = "lblSonstige_Kosten";
            this.lblSonstige_Kosten.TabIndex = 22;
            this.lblSonstige_Kosten.Text = "Sonstige Kosten";
            // 
            // txtSonstige_Kosten_Plan
            // 
            this.txtSonstige_Kosten_Plan.Location = new System.Drawing.Point(150, 222);
            this.txtSonstige_Kosten_Plan.Name = "txtSonstige_Kosten_Plan";
            this.txtSonstige_Kosten_Plan.Size = new System.Drawing.Size(80, 20);
            this.txtSonstige_Kosten_Plan.TabIndex = 23;
            this.txtSonstige_Kosten_Plan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSonstige_Kosten_Plan.Validating += new System.ComponentModel.CancelEventHandler(this.Betrag_Validating);
            // 
            // txtSonstige_Kosten_Ist
            // 
            this.txtSonstige_Kosten_Ist.Location = new System.Drawing.Point(245, 222);
            this.txtSonstige_Kosten_Ist.Name = "txtSonstige_Kosten_Ist";
            this.txtSonstige_Kosten_Ist.Size = new System.Drawing.Size(80, 20);
            this.txtSonstige_Kosten_Ist.TabIndex = 24;
            this.txtSonstige_Kosten_Ist.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSonstige_Kosten_Ist.Validating += new System.ComponentModel.CancelEventHandler(this.Betrag_Validating);
            // 
            // lblGesamtKosten
            // 
            this.lblGesamtKosten.AutoSize = true;
            this.lblGesamtKosten.Location = new System.Drawing.Point(10, 255);
            this.lblGesamtKosten.Name = "lblGesamtKosten";
            this.lblGesamtKosten.TabIndex = 25;
            this.lblGesamtKosten.Text = "Kosten gesamt";
            // 
            // txtGesamtKosten_Plan
            // 
            this.txtGesamtKosten_Plan.Location = new System.Drawing.Point(150, 252);
            this.txtGesamtKosten_Plan.Name = "txtGesamtKosten_Plan";
            this.txtGesamtKosten_Plan.Size = new System.Drawing.Size(80, 20);
            this.txtGesamtKosten_Plan.TabIndex = 26;
            this.txtGesamtKosten_Plan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGesamtKosten_Plan.ReadOnly = true;
            this.txtGesamtKosten_Plan.BackColor = System.Drawing.Color.LightGray;
            // 
            // txtGesamtKosten_Ist
            // 
            this.txtGesamtKosten_Ist.Location = new System.Drawing.Point(245, 252);
            this.txtGesamtKosten_Ist.Name = "txtGesamtKosten_Ist";
            this.txtGesamtKosten_Ist.Size = new System.Drawing.Size(80, 20);
            this.txtGesamtKosten_Ist.TabIndex = 27;
            this.txtGesamtKosten_Ist.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGesamtKosten_Ist.ReadOnly = true;
            this.txtGesamtKosten_Ist.BackColor = System.Drawing.Color.LightGray;
            // 
            // grpEinnahmen
            // 
            this.grpEinnahmen.Controls.Add(this.lblPlanEinnahmen);
            this.grpEinnahmen.Controls.Add(this.lblIstEinnahmen);
            this.grpEinnahmen.Controls.Add(this.lblTeilnehmerBeitraege);
            this.grpEinnahmen.Controls.Add(this.txtTeilnehmerBeitraege_Plan);
            this.grpEinnahmen.Controls.Add(this.txtTeilnehmerBeitraege_Ist);
            this.grpEinnahmen.Controls.Add(this.lblSpende);
            this.grpEinnahmen.Controls.Add(this.txtSpende_Plan);
            this.grpEinnahmen.Controls.Add(this.txtSpende_Ist);
            this.grpEinnahmen.Controls.Add(this.lblPfand);
            this.grpEinnahmen.Controls.Add(this.txtPfand_Plan);
            this.grpEinnahmen.Controls.Add(this.txtPfand_Ist);
            this.grpEinnahmen.Controls.Add(this.lblSonstige_Einnahmen);
            this.grpEinnahmen.Controls.Add(this.txtSonstige_Einnahmen_Plan);
            this.grpEinnahmen.Controls.Add(this.txtSonstige_Einnahmen_Ist);
            this.grpEinnahmen.Controls.Add(this.lblEigenleistung);
            this.grpEinnahmen.Controls.Add(this.txtEigenleistung_Plan);
            this.grpEinnahmen.Controls.Add(this.txtEigenleistung_Ist);
            this.grpEinnahmen.Controls.Add(this.lblZuschuss_KJP);
            this.grpEinnahmen.Controls.Add(this.txtZuschuss_KJP_Plan);
            this.grpEinnahmen.Controls.Add(this.txtZuschuss_KJP_Ist);
            this.grpEinnahmen.Controls.Add(this.lblZuschuss_Stadtjugendplan);
            this.grpEinnahmen.Controls.Add(this.txtZuschuss_Stadtjugendplan_Plan);
            this.grpEinnahmen.Controls.Add(this.txtZuschuss_Stadtjugendplan_Ist);
            this.grpEinnahmen.Controls.Add(this.lblGesamtEinnahmen);
            this.grpEinnahmen.Controls.Add(this.txtGesamtEinnahmen_Plan);
            this.grpEinnahmen.Controls.Add(this.txtGesamtEinnahmen_Ist);
            this.grpEinnahmen.Location = new System.Drawing.Point(360, 40);
            this.grpEinnahmen.Name = "grpEinnahmen";
            this.grpEinnahmen.Size = new System.Drawing.Size(330, 300);
            this.grpEinnahmen.TabIndex = 28;
            this.grpEinnahmen.TabStop = false;
            this.grpEinnahmen.Text = "Einnahmen";
            // 
            // lblPlanEinnahmen
            // 
            this.lblPlanEinnahmen.AutoSize = true;
            this.lblPlanEinnahmen.Location = new System.Drawing.Point(150, 20);
            this.lblPlanEinnahmen.Name = "lblPlanEinnahmen";
            this.lblPlanEinnahmen.TabIndex = 29;
            this.lblPlanEinnahmen.Text = "Plan";
            // 
            // lblIstEinnahmen
            // 
            this.lblIstEinnahmen.AutoSize = true;
            this.lblIstEinnahmen.Location = new System.Drawing.Point(245, 20);
            this.lblIstEinnahmen.Name = "lblIstEinnahmen";
            this.lblIstEinnahmen.TabIndex = 30;
            this.lblIstEinnahmen.Text = "Ist";
            // 
            // lblTeilnehmerBeitraege
            // 
            this.lblTeilnehmerBeitraege.AutoSize = true;
            this.lblTeilnehmerBeitraege.Location = new System.Drawing.Point(10, 45);
            this.lblTeilnehmerBeitraege.Name = "lblTeilnehmerBeitraege";
            this.lblTeilnehmerBeitraege.TabIndex = 31;
            this.lblTeilnehmerBeitraege.Text = "Teilnehmerbeiträge";
            // 
            // txtTeilnehmerBeitraege_Plan
            // 
            this.txtTeilnehmerBeitraege_Plan.Location = new System.Drawing.Point(150, 42);
            this.txtTeilnehmerBeitraege_Plan.Name = "txtTeilnehmerBeitraege_Plan";
            this.txtTeilnehmerBeitraege_Plan.Size = new System.Drawing.Size(80, 20);
            this.txtTeilnehmerBeitraege_Plan.TabIndex = 32;
            this.txtTeilnehmerBeitraege_Plan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTeilnehmerBeitraege_Plan.Validating += new System.ComponentModel.CancelEventHandler(this.Betrag_Validating);
            // 
            // txtTeilnehmerBeitraege_Ist
            // 
            this.txtTeilnehmerBeitraege_Ist.Location = new System.Drawing.Point(245, 42);
            this.txtTeilnehmerBeitraege_Ist.Name = "txtTeilnehmerBeitraege_Ist";
            this.txtTeilnehmerBeitraege_Ist.Size = new System.Drawing.Size(80, 20);
            this.txtTeilnehmerBeitraege_Ist.TabIndex = 33;
            this.txtTeilnehmerBeitraege_Ist.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTeilnehmerBeitraege_Ist.Validating += new System.ComponentModel.CancelEventHandler(this.Betrag_Validating);
            // 
            // lblSpende
            // 
            this.lblSpende.AutoSize = true;
            this.lblSpende.Location = new System.Drawing.Point(10, 75);
            this.lblSpende.Name = "lblSpende";
            this.lblSpende.TabIndex = 34;
            this.lblSpende.Text = "Spenden";
            // 
            // txtSpende_Plan
            // 
            this.txtSpende_Plan.Location = new System.Drawing.Point(150, 72);
            this.txtSpende_Plan.Name = "txtSpende_Plan";
            this.txtSpende_Plan.Size = new System.Drawing.Size(80, 20);
            this.txtSpende_Plan.TabIndex = 35;
            this.txtSpende_Plan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSpende_Plan.Validating += new System.ComponentModel.CancelEventHandler(this.Betrag_Validating);
            // 
            // txtSpende_Ist
            // 
            this.txtSpende_Ist.Location = new System.Drawing.Point(245, 72);
            this.txtSpende_Ist.Name = "txtSpende_Ist";
            this.txtSpende_Ist.Size = new System.Drawing.Size(80, 20);
            this.txtSpende_Ist.TabIndex = 36;
            this.txtSpende_Ist.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSpende_Ist.Validating += new System.ComponentModel.CancelEventHandler(this.Betrag_Validating);
            // 
            // lblPfand
            // 
            this.lblPfand.AutoSize = true;
            this.lblPfand.Location = new System.Drawing.Point(10, 105);
            this.lblPfand.Name = "lblPfand";
            this.lblPfand.TabIndex = 37;
            this.lblPfand.Text = "Pfand";
            // 
            // txtPfand_Plan
            // 
            this.txtPfand_Plan.Location = new System.Drawing.Point(150, 102);
            this.txtPfand_Plan.Name = "txtPfand_Plan";
            this.txtPfand_Plan.Size = new System.Drawing.Size(80, 20);
            this.txtPfand_Plan.TabIndex = 38;
            this.txtPfand_Plan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPfand_Plan.Validating += new System.ComponentModel.CancelEventHandler(this.Betrag_Validating);
            // 
            // txtPfand_Ist
            // 
            this.txtPfand_Ist.Location = new System.Drawing.Point(245, 102);
            this.txtPfand_Ist.Name = "txtPfand_Ist";
            this.txtPfand_Ist.Size = new System.Drawing.Size(80, 20);
            this.txtPfand_Ist.TabIndex = 39;
            this.txtPfand_Ist.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPfand_Ist.Validating += new System.ComponentModel.CancelEventHandler(this.Betrag_Validating);
            // 
            // lblSonstige_Einnahmen
            // 
            this.lblSonstige_Einnahmen.AutoSize = true;
            this.lblSonstige_Einnahmen.Location = new System.Drawing.Point(10, 135);
            this.lblSonstige_Einnahmen.Name = "lblSonstige_Einnahmen";
            this.lblSonstige_Einnahmen.TabIndex = 40;
            this.lblSonstige_Einnahmen.Text = "Sonstige Einnahmen";
            // 
            // txtSonstige_Einnahmen_Plan
            // 
            this.txtSonstige_Einnahmen_Plan.Location = new System.Drawing.Point(150, 132);
            this.txtSonstige_Einnahmen_Plan.Name = "txtSonstige_Einnahmen_Plan";
            this.txtSonstige_Einnahmen_Plan.Size = new System.Drawing.Size(80, 20);
            this.txtSonstige_Einnahmen_Plan.TabIndex = 41;
            this.txtSonstige_Einnahmen_Plan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSonstige_Einnahmen_Plan.Validating += new System.ComponentModel.CancelEventHandler(this.Betrag_Validating);
            // 
            // txtSonstige_Einnahmen_Ist
            // 
            this.txtSonstige_Einnahmen_Ist.Location = new System.Drawing.Point(245, 132);
            this.txtSonstige_Einnahmen_Ist.Name = "txtSonstige_Einnahmen_Ist";
            this.txtSonstige_Einnahmen_Ist.Size = new System.Drawing.Size(80, 20);
            this.txtSonstige_Einnahmen_Ist.TabIndex = 42;
            this.txtSonstige_Einnahmen_Ist.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSonstige_Einnahmen_Ist.Validating += new System.ComponentModel.CancelEventHandler(this.Betrag_Validating);
            // 
            // lblEigenleistung
            // 
            this.lblEigenleistung.AutoSize = true;
            this.lblEigenleistung.Location = new System.Drawing.Point(10, 165);
            this.lblEigenleistung.Name = "lblEigenleistung";
            this.lblEigenleistung.TabIndex = 43;
            this.lblEigenleistung.Text = "Eigenleistung";
            // 
            // txtEigenleistung_Plan
            // 
            this.txtEigenleistung_Plan.Location = new System.Drawing.Point(150, 162);
            this.txtEigenleistung_Plan.Name = "txtEigenleistung_Plan";
            this.txtEigenleistung_Plan.Size = new System.Drawing.Size(80, 20);
            this.txtEigenleistung_Plan.TabIndex = 44;
            this.txtEigenleistung_Plan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEigenleistung_Plan.Validating += new System.ComponentModel.CancelEventHandler(this.Betrag_Validating);
            // 
            // txtEigenleistung_Ist
            // 
            this.txtEigenleistung_Ist.Location = new System.Drawing.Point(245, 162);
            this.txtEigenleistung_Ist.Name = "txtEigenleistung_Ist";
            this.txtEigenleistung_Ist.Size = new System.Drawing.Size(80, 20);
            this.txtEigenleistung_Ist.TabIndex = 45;
            this.txtEigenleistung_Ist.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEigenleistung_Ist.Validating += new System.ComponentModel.CancelEventHandler(this.Betrag_Validating);
            // 
            // lblZuschuss_KJP
            // 
            this.lblZuschuss_KJP.AutoSize = true;
            this.lblZuschuss_KJP.Location = new System.Drawing.Point(10, 195);
            this.lblZuschuss_KJP.Name = "lblZuschuss_KJP";
            this.lblZuschuss_KJP.TabIndex = 46;
            this.lblZuschuss_KJP.Text = "Zuschuss KJP";
            // 
            // txtZuschuss_KJP_Plan
            // 
            this.txtZuschuss_KJP_Plan.Location = new System.Drawing.Point(150, 192);
            this.txtZuschuss_KJP_Plan.Name = "txtZuschuss_KJP_Plan";
            this.txtZuschuss_KJP_Plan.Size = new System.Drawing.Size(80, 20);
            this.txtZuschuss_KJP_Plan.TabIndex = 47;
            this.txtZuschuss_KJP_Plan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtZuschuss_KJP_Plan.Validating += new System.ComponentModel.CancelEventHandler(this.Betrag_Validating);
            // 
            // txtZuschuss_KJP_Ist
            // 
            this.txtZuschuss_KJP_Ist.Location = new System.Drawing.Point(245, 192);
            this.txtZuschuss_KJP_Ist.Name = "txtZuschuss_KJP_Ist";
            this.txtZuschuss_KJP_Ist.Size = new System.Drawing.Size(80, 20);
            this.txtZuschuss_KJP_Ist.TabIndex = 48;
            this.txtZuschuss_KJP_Ist.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtZuschuss_KJP_Ist.Validating += new System.ComponentModel.CancelEventHandler(this.Betrag_Validating);
            // 
            // lblZuschuss_Stadtjugendplan
            // 
            this.lblZuschuss_Stadtjugendplan.AutoSize = true;
            this.lblZuschuss_Stadtjugendplan.Location = new System.Drawing.Point(10, 225);
            this.lblZuschuss_Stadtjugendplan.Name = "lblZuschuss_Stadtjugendplan";
            this.lblZuschuss_Stadtjugendplan.TabIndex = 49;
            this.lblZuschuss_Stadtjugendplan.Text = "Zuschuss Stadtjugendplan";
            // 
            // txtZuschuss_Stadtjugendplan_Plan
            // 
            this.txtZuschuss_Stadtjugendplan_Plan.Location = new System.Drawing.Point(150, 222);
            this.txtZuschuss_Stadtjugendplan_Plan.Name = "txtZuschuss_Stadtjugendplan_Plan";
            this.txtZuschuss_Stadtjugendplan_Plan.Size = new System.Drawing.Size(80, 20);
            this.txtZuschuss_Stadtjugendplan_Plan.TabIndex = 50;
            this.txtZuschuss_Stadtjugendplan_Plan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtZuschuss_Stadtjugendplan_Plan.Validating += new System.ComponentModel.CancelEventHandler(this.Betrag_Validating);
            // 
            // txtZuschuss_Stadtjugendplan_Ist
            // 
            this.txtZuschuss_Stadtjugendplan_Ist.Location = new System.Drawing.Point(245, 222);
            this.txtZuschuss_Stadtjugendplan_Ist.Name = "txtZuschuss_Stadtjugendplan_Ist";
            this.txtZuschuss_Stadtjugendplan_Ist.Size = new System.Drawing.Size(80, 20);
            this.txtZuschuss_Stadtjugendplan_Ist.TabIndex = 51;
            this.txtZuschuss_Stadtjugendplan_Ist.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtZuschuss_Stadtjugendplan_Ist.Validating += new System.ComponentModel.CancelEventHandler(this.Betrag_Validating);
            // 
            // lblGesamtEinnahmen
            // 
            this.lblGesamtEinnahmen.AutoSize = true;
            this.lblGesamtEinnahmen.Location = new System.Drawing.Point(10, 255);
            this.lblGesamtEinnahmen.Name = "lblGesamtEinnahmen";
            this.lblGesamtEinnahmen.TabIndex = 52;
            this.lblGesamtEinnahmen.Text = "Einnahmen gesamt";
            // 
            // txtGesamtEinnahmen_Plan
            // 
            this.txtGesamtEinnahmen_Plan.Location = new System.Drawing.Point(150, 252);
            this.txtGesamtEinnahmen_Plan.Name = "txtGesamtEinnahmen_Plan";
            this.txtGesamtEinnahmen_Plan.Size = new System.Drawing.Size(80, 20);
            this.txtGesamtEinnahmen_Plan.TabIndex = 53;
            this.txtGesamtEinnahmen_Plan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGesamtEinnahmen_Plan.ReadOnly = true;
            this.txtGesamtEinnahmen_Plan.BackColor = System.Drawing.Color.LightGray;
            // 
            // txtGesamtEinnahmen_Ist
            // 
            this.txtGesamtEinnahmen_Ist.Location = new System.Drawing.Point(245, 252);
            this.txtGesamtEinnahmen_Ist.Name = "txtGesamtEinnahmen_Ist";
            this.txtGesamtEinnahmen_Ist.Size = new System.Drawing.Size(80, 20);
            this.txtGesamtEinnahmen_Ist.TabIndex = 54;
            this.txtGesamtEinnahmen_Ist.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGesamtEinnahmen_Ist.ReadOnly = true;
            this.txtGesamtEinnahmen_Ist.BackColor = System.Drawing.Color.LightGray;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(525, 355);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 55;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAbbruch
            // 
            this.btnAbbruch.Location = new System.Drawing.Point(610, 355);
            this.btnAbbruch.Name = "btnAbbruch";
            this.btnAbbruch.Size = new System.Drawing.Size(75, 25);
            this.btnAbbruch.TabIndex = 56;
            this.btnAbbruch.Text = "Abbruch";
            this.btnAbbruch.UseVisualStyleBackColor = true;
            this.btnAbbruch.Click += new System.EventHandler(this.btnAbbruch_Click);
            this.btnAbbruch.CausesValidation = false;
            // 
            // frmFinanzen2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 395);
            this.Controls.Add(this.lblVeranstaltung);
            this.Controls.Add(this.grpKosten);
            this.Controls.Add(this.grpEinnahmen);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnAbbruch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmFinanzen2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Finanzen: Plan / Ist";
            this.Load += new System.EventHandler(this.frmFinanzen2_Load);
            this.grpKosten.ResumeLayout(false);
            this.grpKosten.PerformLayout();
            this.grpEinnahmen.ResumeLayout(false);
            this.grpEinnahmen.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblVeranstaltung;
        private System.Windows.Forms.GroupBox grpKosten;
        private System.Windows.Forms.Label lblPlanKosten;
        private System.Windows.Forms.Label lblIstKosten;
        private System.Windows.Forms.Label lblVerpflegung;
        private System.Windows.Forms.TextBox txtVerpflegung_Plan;
        private System.Windows.Forms.TextBox txtVerpflegung_Ist;
        private System.Windows.Forms.Label lblUnterkunft;
        private System.Windows.Forms.TextBox txtUnterkunft_Plan;
        private System.Windows.Forms.TextBox txtUnterkunft_Ist;
        private System.Windows.Forms.Label lblFahrtkosten;
        private System.Windows.Forms.TextBox txtFahrtkosten_Plan;
        private System.Windows.Forms.TextBox txtFahrtkosten_Ist;
        private System.Windows.Forms.Label lblMaterial;
        private System.Windows.Forms.TextBox txtMaterial_Plan;
        private System.Windows.Forms.TextBox txtMaterial_Ist;
        private System.Windows.Forms.Label lblHonorarkosten;
        private System.Windows.Forms.TextBox txtHonorarkosten_Plan;
        private System.Windows.Forms.TextBox txtHonorarkosten_Ist;
        private System.Windows.Forms.Label lblMiete;
        private System.Windows.Forms.TextBox txtMiete_Plan;
        private System.Windows.Forms.TextBox txtMiete_Ist;
        private System.Windows.Forms.Label lblSonstige_Kosten;
        private System.Windows.Forms.TextBox txtSonstige_Kosten_Plan;
        private System.Windows.Forms.TextBox txtSonstige_Kosten_Ist;
        private System.Windows.Forms.Label lblGesamtKosten;
        private System.Windows.Forms.TextBox txtGesamtKosten_Plan;
        private System.Windows.Forms.TextBox txtGesamtKosten_Ist;
        private System.Windows.Forms.GroupBox grpEinnahmen;
        private System.Windows.Forms.Label lblPlanEinnahmen;
        private System.Windows.Forms.Label lblIstEinnahmen;
        private System.Windows.Forms.Label lblTeilnehmerBeitraege;
        private System.Windows.Forms.TextBox txtTeilnehmerBeitraege_Plan;
        private System.Windows.Forms.TextBox txtTeilnehmerBeitraege_Ist;
        private System.Windows.Forms.Label lblSpende;
        private System.Windows.Forms.TextBox txtSpende_Plan;
        private System.Windows.Forms.TextBox txtSpende_Ist;
        private System.Windows.Forms.Label lblPfand;
        private System.Windows.Forms.TextBox txtPfand_Plan;
        private System.Windows.Forms.TextBox txtPfand_Ist;
        private System.Windows.Forms.Label lblSonstige_Einnahmen;
        private System.Windows.Forms.TextBox txtSonstige_Einnahmen_Plan;
        private System.Windows.Forms.TextBox txtSonstige_Einnahmen_Ist;
        private System.Windows.Forms.Label lblEigenleistung;
        private System.Windows.Forms.TextBox txtEigenleistung_Plan;
        private System.Windows.Forms.TextBox txtEigenleistung_Ist;
        private System.Windows.Forms.Label lblZuschuss_KJP;
        private System.Windows.Forms.TextBox txtZuschuss_KJP_Plan;
        private System.Windows.Forms.TextBox txtZuschuss_KJP_Ist;
        private System.Windows.Forms.Label lblZuschuss_Stadtjugendplan;
        private System.Windows.Forms.TextBox txtZuschuss_Stadtjugendplan_Plan;
        private System.Windows.Forms.TextBox txtZuschuss_Stadtjugendplan_Ist;
        private System.Windows.Forms.Label lblGesamtEinnahmen;
        private System.Windows.Forms.TextBox txtGesamtEinnahmen_Plan;
        private System.Windows.Forms.TextBox txtGesamtEinnahmen_Ist;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnAbbruch;
    }
}
