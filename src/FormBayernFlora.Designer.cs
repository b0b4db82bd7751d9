namespace BayernFlora {
    partial class FormBayernFlora {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose( bool disposing ) {
            if ( disposing && ( this.components != null ) ) {
                this.components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( FormBayernFlora ) );
            this.labelTaxon = new System.Windows.Forms.Label();
            this.comboBoxTaxon = new System.Windows.Forms.ComboBox();
            this.checkBoxSynonyms = new System.Windows.Forms.CheckBox();
            this.listBoxTaxa = new System.Windows.Forms.ListBox();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanelSuche = new System.Windows.Forms.TableLayoutPanel();
            this.buttonInfo = new System.Windows.Forms.Button();
            this.buttonSuche = new System.Windows.Forms.Button();
            this.labelProject = new System.Windows.Forms.Label();
            this.comboBoxProject = new System.Windows.Forms.ComboBox();
            this.labelTK = new System.Windows.Forms.Label();
            this.comboBoxTK = new System.Windows.Forms.ComboBox();
            this.labelResult = new System.Windows.Forms.Label();
            this.checkBoxHierarchy = new System.Windows.Forms.CheckBox();
            this.labelStatus = new System.Windows.Forms.Label();
            this.comboBoxStatus = new System.Windows.Forms.ComboBox();
            this.labelTest = new System.Windows.Forms.Label();
            this.buttonSippen = new System.Windows.Forms.Button();
            this.buttonWartung = new System.Windows.Forms.Button();
            this.buttonSpreadsheetMap = new System.Windows.Forms.Button();
            this.buttonMapColor = new System.Windows.Forms.Button();
            this.buttonMapLegende = new System.Windows.Forms.Button();
            this.buttonExportTaxa = new System.Windows.Forms.Button();
            this.numericUpDownFontSize = new System.Windows.Forms.NumericUpDown();
            this.buttonLiteratur = new System.Windows.Forms.Button();
            this.buttonExportSuche = new System.Windows.Forms.Button();
            this.buttonExportSql = new System.Windows.Forms.Button();
            this.buttonTimeout = new System.Windows.Forms.Button();
            this.tableLayoutPanelDaten = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxDetails = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelDetails = new System.Windows.Forms.TableLayoutPanel();
            this.labelLocality = new System.Windows.Forms.Label();
            this.textBoxLocality = new System.Windows.Forms.TextBox();
            this.collectionEventBindingSource = new System.Windows.Forms.BindingSource( this.components );
            this.dataSetFund = new BayernFlora.DataSetFund();
            this.labelHabitat = new System.Windows.Forms.Label();
            this.textBoxHabitat = new System.Windows.Forms.TextBox();
            this.textBoxDatumBis = new System.Windows.Forms.TextBox();
            this.buttonStartDC = new System.Windows.Forms.Button();
            this.labelDatumBis = new System.Windows.Forms.Label();
            this.labelDatum = new System.Windows.Forms.Label();
            this.textBoxDatumVon = new System.Windows.Forms.TextBox();
            this.labelQuelle = new System.Windows.Forms.Label();
            this.textBoxQuelle = new System.Windows.Forms.TextBox();
            this.collectionSpecimenBindingSource = new System.Windows.Forms.BindingSource( this.components );
            this.labelReference = new System.Windows.Forms.Label();
            this.textBoxReference = new System.Windows.Forms.TextBox();
            this.collectionSpecimenReferenceBindingSource = new System.Windows.Forms.BindingSource( this.components );
            this.labelNotes = new System.Windows.Forms.Label();
            this.textBoxNotes = new System.Windows.Forms.TextBox();
            this.lastIdentificationBindingSource = new System.Windows.Forms.BindingSource( this.components );
            this.labelSammlung = new System.Windows.Forms.Label();
            this.textBoxSammlung = new System.Windows.Forms.TextBox();
            this.collectionBindingSource = new System.Windows.Forms.BindingSource( this.components );
            this.labelIdent1 = new System.Windows.Forms.Label();
            this.textBoxIdent1 = new System.Windows.Forms.TextBox();
            this.identificationBindingSource = new System.Windows.Forms.BindingSource( this.components );
            this.labelLastIdent = new System.Windows.Forms.Label();
            this.textBoxLastIdent = new System.Windows.Forms.TextBox();
            this.labelStatus1 = new System.Windows.Forms.Label();
            this.labelLastStatus = new System.Windows.Forms.Label();
            this.textBoxStatus1 = new System.Windows.Forms.TextBox();
            this.identificationUnitAnalysis1BindingSource = new System.Windows.Forms.BindingSource( this.components );
            this.textBoxLastStatus = new System.Windows.Forms.TextBox();
            this.identificationUnitAnalysisBindingSource = new System.Windows.Forms.BindingSource( this.components );
            this.textBoxIdentificationNotes = new System.Windows.Forms.TextBox();
            this.labelLetzteBestimmung = new System.Windows.Forms.Label();
            this.textBoxAnmerkAktStatus = new System.Windows.Forms.TextBox();
            this.labelAnmerkAktStatus = new System.Windows.Forms.Label();
            this.textBoxIdent1Det = new System.Windows.Forms.TextBox();
            this.textBoxLastIdentDet = new System.Windows.Forms.TextBox();
            this.labelIdent1Responible = new System.Windows.Forms.Label();
            this.textBoxUnitID = new System.Windows.Forms.TextBox();
            this.linkLabelLinkToBiB = new System.Windows.Forms.LinkLabel();
            this.labelCollector = new System.Windows.Forms.Label();
            this.listBoxFinder = new System.Windows.Forms.ListBox();
            this.collectionAgentBindingSource = new System.Windows.Forms.BindingSource( this.components );
            this.labelEventNumber = new System.Windows.Forms.Label();
            this.textBoxEventNumber = new System.Windows.Forms.TextBox();
            this.labelLocationAccuracy = new System.Windows.Forms.Label();
            this.textBoxLocationAccuracy = new System.Windows.Forms.TextBox();
            this.collectionEventLocalisationBindingSource = new System.Windows.Forms.BindingSource( this.components );
            this.buttonSpecimenReference = new System.Windows.Forms.Button();
            this.labelNotes2 = new System.Windows.Forms.Label();
            this.labelIdent1_b = new System.Windows.Forms.Label();
            this.labelLastIdent_b = new System.Windows.Forms.Label();
            this.labelToponym = new System.Windows.Forms.Label();
            this.textBoxToponym = new System.Windows.Forms.TextBox();
            this.collectionEventLocalisationToponymBindingSource = new System.Windows.Forms.BindingSource( this.components );
            this.buttonDataWithhold = new System.Windows.Forms.Button();
            this.labelDataWithhold = new System.Windows.Forms.Label();
            this.labelQualifier = new System.Windows.Forms.Label();
            this.textBoxQualifier = new System.Windows.Forms.TextBox();
            this.buttonQualifier = new System.Windows.Forms.Button();
            this.textBoxStatusResponsible1 = new System.Windows.Forms.TextBox();
            this.textBoxLastStatusResponsible = new System.Windows.Forms.TextBox();
            this.labelStatusResponsible = new System.Windows.Forms.Label();
            this.groupBoxNeueBestimmung = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelNeueBestimmung = new System.Windows.Forms.TableLayoutPanel();
            this.buttonNewIdent = new System.Windows.Forms.Button();
            this.labelNewIdentNotes = new System.Windows.Forms.Label();
            this.textBoxNewIdentNotes = new System.Windows.Forms.TextBox();
            this.comboBoxNewIdent = new System.Windows.Forms.ComboBox();
            this.buttonNewIdentForAll = new System.Windows.Forms.Button();
            this.labelNewIdentifier = new System.Windows.Forms.Label();
            this.textBoxNewIdentifier = new System.Windows.Forms.TextBox();
            this.groupBoxNeuerStatus = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelNeuerStatus = new System.Windows.Forms.TableLayoutPanel();
            this.buttonStatusNeu = new System.Windows.Forms.Button();
            this.labelStatusNeuNotes = new System.Windows.Forms.Label();
            this.textBoxStatusNeuNotes = new System.Windows.Forms.TextBox();
            this.comboBoxStatusNeu = new System.Windows.Forms.ComboBox();
            this.buttonStatusNeuAlle = new System.Windows.Forms.Button();
            this.labelStatusNeuResponsible = new System.Windows.Forms.Label();
            this.comboBoxStatusNeuResponsible = new System.Windows.Forms.ComboBox();
            this.groupBoxFalscheBestimmungKorrigieren = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelFalscheBestimmungKorrigieren = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxFalscheBestimmungKorrigierenBestimmung = new System.Windows.Forms.ComboBox();
            this.comboBoxFalscheBestimmungKorrigierenStatus = new System.Windows.Forms.ComboBox();
            this.labelFalscheBestimmungKorrigierenBestimmung = new System.Windows.Forms.Label();
            this.labelFalscheBestimmungKorrigierenStatus = new System.Windows.Forms.Label();
            this.labelFalscheBestimmungKorrigierenAnmerkung = new System.Windows.Forms.Label();
            this.textBoxFalscheBestimmungKorrigierenAnmerkungBestimmung = new System.Windows.Forms.TextBox();
            this.textBoxAnmerkungStatus = new System.Windows.Forms.TextBox();
            this.buttonFalscheBestimmungKorrigierenEintragen = new System.Windows.Forms.Button();
            this.buttonFalscheBestimmungKorrigierenFuerAusgewaehlte = new System.Windows.Forms.Button();
            this.buttonDatensatzKopieren = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.collectionEventTableAdapter = new BayernFlora.DataSetFundTableAdapters.CollectionEventTableAdapter();
            this.collectionAgentTableAdapter = new BayernFlora.DataSetFundTableAdapters.CollectionAgentTableAdapter();
            this.collectionSpecimenTableAdapter = new BayernFlora.DataSetFundTableAdapters.CollectionSpecimenTableAdapter();
            this.lastIdentificationTableAdapter = new BayernFlora.DataSetFundTableAdapters.LastIdentificationTableAdapter();
            this.identificationTableAdapter = new BayernFlora.DataSetFundTableAdapters.IdentificationTableAdapter();
            this.collectionTableAdapter = new BayernFlora.DataSetFundTableAdapters.CollectionTableAdapter();
            this.identificationUnitAnalysis1TableAdapter = new BayernFlora.DataSetFundTableAdapters.IdentificationUnitAnalysis1TableAdapter();
            this.identificationUnitAnalysisTableAdapter = new BayernFlora.DataSetFundTableAdapters.IdentificationUnitAnalysisTableAdapter();
            this.collectionEventLocalisationTableAdapter = new BayernFlora.DataSetFundTableAdapters.CollectionEventLocalisationTableAdapter();
            this.collectionSpecimenReferenceTableAdapter = new BayernFlora.DataSetFundTableAdapters.CollectionSpecimenReferenceTableAdapter();
            this.collectionEventLocalisationToponymTableAdapter = new BayernFlora.DataSetFundTableAdapters.CollectionEventLocalisationToponymTableAdapter();
            ( (System.ComponentModel.ISupportInitialize)( this.splitContainerMain ) ).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.tableLayoutPanelSuche.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.numericUpDownFontSize ) ).BeginInit();
            this.tableLayoutPanelDaten.SuspendLayout();
            this.groupBoxDetails.SuspendLayout();
            this.tableLayoutPanelDetails.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.collectionEventBindingSource ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.dataSetFund ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.collectionSpecimenBindingSource ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.collectionSpecimenReferenceBindingSource ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.lastIdentificationBindingSource ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.collectionBindingSource ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.identificationBindingSource ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.identificationUnitAnalysis1BindingSource ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.identificationUnitAnalysisBindingSource ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.collectionAgentBindingSource ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.collectionEventLocalisationBindingSource ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.collectionEventLocalisationToponymBindingSource ) ).BeginInit();
            this.groupBoxNeueBestimmung.SuspendLayout();
            this.tableLayoutPanelNeueBestimmung.SuspendLayout();
            this.groupBoxNeuerStatus.SuspendLayout();
            this.tableLayoutPanelNeuerStatus.SuspendLayout();
            this.groupBoxFalscheBestimmungKorrigieren.SuspendLayout();
            this.tableLayoutPanelFalscheBestimmungKorrigieren.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTaxon
            // 
            this.labelTaxon.AutoSize = true;
            this.labelTaxon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTaxon.Location = new System.Drawing.Point( 3, 59 );
            this.labelTaxon.Name = "labelTaxon";
            this.labelTaxon.Size = new System.Drawing.Size( 43, 27 );
            this.labelTaxon.TabIndex = 0;
            this.labelTaxon.Text = "Taxon:";
            this.labelTaxon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxTaxon
            // 
            this.tableLayoutPanelSuche.SetColumnSpan(this.comboBoxTaxon, 3);
            this.comboBoxTaxon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxTaxon.FormattingEnabled = true;
            this.comboBoxTaxon.Location = new System.Drawing.Point( 52, 62 );
            this.comboBoxTaxon.Name = "comboBoxTaxon";
            this.comboBoxTaxon.Size = new System.Drawing.Size( 200, 21 );
            this.comboBoxTaxon.TabIndex = 1;
            this.toolTip.SetToolTip(this.comboBoxTaxon, "Bitte die ersten Zeichen des taxonomischen Namens eingeben und dann aus der Liste" +
        " den Namen auswählen (sie können als Platzhalter das %-Zeichen verwenden)");
            this.comboBoxTaxon.DropDown += new System.EventHandler( this.comboBoxTaxon_DropDown );
            this.comboBoxTaxon.SelectionChangeCommitted += new System.EventHandler( this.comboBoxTaxon_SelectionChangeCommitted );
            // 
            // checkBoxSynonyms
            // 
            this.checkBoxSynonyms.AutoSize = true;
            this.tableLayoutPanelSuche.SetColumnSpan(this.checkBoxSynonyms, 4);
            this.checkBoxSynonyms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxSynonyms.Location = new System.Drawing.Point( 3, 89 );
            this.checkBoxSynonyms.Name = "checkBoxSynonyms";
            this.checkBoxSynonyms.Size = new System.Drawing.Size( 249, 17 );
            this.checkBoxSynonyms.TabIndex = 2;
            this.checkBoxSynonyms.Text = "Synonyme einschliessen";
            this.toolTip.SetToolTip(this.checkBoxSynonyms, "Hiermit werden alle Synonyme des gewählten Taxons eingeschlossen");
            this.checkBoxSynonyms.UseVisualStyleBackColor = true;
            this.checkBoxSynonyms.CheckedChanged += new System.EventHandler( this.checkBoxSynonyms_CheckedChanged );
            // 
            // listBoxTaxa
            // 
            this.tableLayoutPanelSuche.SetColumnSpan(this.listBoxTaxa, 4);
            this.listBoxTaxa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxTaxa.Font = new System.Drawing.Font( "Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.listBoxTaxa.FormattingEnabled = true;
            this.listBoxTaxa.IntegralHeight = false;
            this.listBoxTaxa.Location = new System.Drawing.Point( 3, 218 );
            this.listBoxTaxa.Name = "listBoxTaxa";
            this.listBoxTaxa.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxTaxa.Size = new System.Drawing.Size( 249, 336 );
            this.listBoxTaxa.TabIndex = 4;
            this.toolTip.SetToolTip(this.listBoxTaxa, "Liste der Funde");
            this.listBoxTaxa.SelectedIndexChanged += new System.EventHandler( this.listBoxTaxa_SelectedIndexChanged );
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Location = new System.Drawing.Point( 0, 0 );
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add( this.tableLayoutPanelSuche );
            this.splitContainerMain.Panel1MinSize = 200;
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add( this.tableLayoutPanelDaten );
            this.splitContainerMain.Panel2MinSize = 570;
            this.splitContainerMain.Size = new System.Drawing.Size( 838, 746 );
            this.splitContainerMain.SplitterDistance = 255;
            this.splitContainerMain.TabIndex = 9;
            // 
            // tableLayoutPanelSuche
            // 
            this.tableLayoutPanelSuche.ColumnCount = 4;
            this.tableLayoutPanelSuche.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanelSuche.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanelSuche.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 24F ) );
            this.tableLayoutPanelSuche.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 27F ) );
            this.tableLayoutPanelSuche.Controls.Add( this.buttonInfo, 0, 0 );
            this.tableLayoutPanelSuche.Controls.Add( this.checkBoxSynonyms, 0, 3 );
            this.tableLayoutPanelSuche.Controls.Add( this.listBoxTaxa, 0, 8 );
            this.tableLayoutPanelSuche.Controls.Add( this.comboBoxTaxon, 1, 2 );
            this.tableLayoutPanelSuche.Controls.Add( this.buttonSuche, 0, 7 );
            this.tableLayoutPanelSuche.Controls.Add( this.labelTaxon, 0, 2 );
            this.tableLayoutPanelSuche.Controls.Add( this.labelProject, 0, 1 );
            this.tableLayoutPanelSuche.Controls.Add( this.comboBoxProject, 1, 1 );
            this.tableLayoutPanelSuche.Controls.Add( this.labelTK, 0, 5 );
            this.tableLayoutPanelSuche.Controls.Add( this.comboBoxTK, 1, 5 );
            this.tableLayoutPanelSuche.Controls.Add( this.labelResult, 0, 9 );
            this.tableLayoutPanelSuche.Controls.Add( this.checkBoxHierarchy, 0, 4 );
            this.tableLayoutPanelSuche.Controls.Add( this.labelStatus, 0, 6 );
            this.tableLayoutPanelSuche.Controls.Add( this.comboBoxStatus, 1, 6 );
            this.tableLayoutPanelSuche.Controls.Add( this.labelTest, 1, 0 );
            this.tableLayoutPanelSuche.Controls.Add( this.buttonSippen, 0, 12 );
            this.tableLayoutPanelSuche.Controls.Add( this.buttonWartung, 0, 15 );
            this.tableLayoutPanelSuche.Controls.Add( this.buttonSpreadsheetMap, 0, 11 );
            this.tableLayoutPanelSuche.Controls.Add( this.buttonMapColor, 3, 11 );
            this.tableLayoutPanelSuche.Controls.Add( this.buttonMapLegende, 2, 11 );
            this.tableLayoutPanelSuche.Controls.Add( this.buttonExportTaxa, 0, 13 );
            this.tableLayoutPanelSuche.Controls.Add( this.numericUpDownFontSize, 2, 0 );
            this.tableLayoutPanelSuche.Controls.Add( this.buttonLiteratur, 0, 14 );
            this.tableLayoutPanelSuche.Controls.Add( this.buttonExportSuche, 0, 10 );
            this.tableLayoutPanelSuche.Controls.Add( this.buttonExportSql, 3, 10 );
            this.tableLayoutPanelSuche.Controls.Add( this.buttonTimeout, 3, 15 );
            this.tableLayoutPanelSuche.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSuche.Location = new System.Drawing.Point( 0, 0 );
            this.tableLayoutPanelSuche.Name = "tableLayoutPanelSuche";
            this.tableLayoutPanelSuche.RowCount = 16;
            this.tableLayoutPanelSuche.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelSuche.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelSuche.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelSuche.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelSuche.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelSuche.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelSuche.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelSuche.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelSuche.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanelSuche.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelSuche.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelSuche.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelSuche.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelSuche.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelSuche.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelSuche.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelSuche.Size = new System.Drawing.Size( 255, 746 );
            this.tableLayoutPanelSuche.TabIndex = 0;
            // 
            // buttonInfo
            // 
            this.buttonInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonInfo.FlatAppearance.BorderSize = 0;
            this.buttonInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonInfo.Image = ((System.Drawing.Image)(resources.GetObject("buttonInfo.Image")));
            this.buttonInfo.Location = new System.Drawing.Point(0, 0);
            this.buttonInfo.Margin = new System.Windows.Forms.Padding(0);
            this.buttonInfo.Name = "buttonInfo";
            this.buttonInfo.Size = new System.Drawing.Size(18, 32);
            this.buttonInfo.TabIndex = 1;
            this.toolTip.SetToolTip(this.buttonInfo, "Informationen zum Programm");
            this.buttonInfo.UseVisualStyleBackColor = true;
            this.buttonInfo.Click += new System.EventHandler(this.buttonInfo_Click);
            // 
            // buttonSuche
            // 
            this.buttonSuche.AutoSize = true;
            this.buttonSuche.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelSuche.SetColumnSpan( this.buttonSuche, 4 );
            this.buttonSuche.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonSuche.Enabled = false;
            this.buttonSuche.Image = ((System.Drawing.Image)(resources.GetObject("buttonSuche.Image")));
            this.buttonSuche.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSuche.Location = new System.Drawing.Point( 3, 189 );
            this.buttonSuche.Name = "buttonSuche";
            this.buttonSuche.Size = new System.Drawing.Size( 249, 23 );
            this.buttonSuche.TabIndex = 3;
            this.buttonSuche.Text = "Suche starten";
            this.toolTip.SetToolTip(this.buttonSuche, "Hiermit startet die Suche nach den Funden entsprechend den obigen Angaben");
            this.buttonSuche.UseVisualStyleBackColor = true;
            this.buttonSuche.Click += new System.EventHandler( this.buttonSuche_Click );
            // 
            // labelProject
            // 
            this.labelProject.AutoSize = true;
            this.labelProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProject.Location = new System.Drawing.Point( 3, 32 );
            this.labelProject.Name = "labelProject";
            this.labelProject.Size = new System.Drawing.Size( 43, 27 );
            this.labelProject.TabIndex = 3;
            this.labelProject.Text = "Projekt:";
            this.labelProject.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxProject
            // 
            this.tableLayoutPanelSuche.SetColumnSpan( this.comboBoxProject, 3 );
            this.comboBoxProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxProject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProject.FormattingEnabled = true;
            this.comboBoxProject.Location = new System.Drawing.Point( 52, 35 );
            this.comboBoxProject.Name = "comboBoxProject";
            this.comboBoxProject.Size = new System.Drawing.Size( 200, 21 );
            this.comboBoxProject.TabIndex = 4;
            this.toolTip.SetToolTip(this.comboBoxProject, "Bitte hier das Projekt auswählen in dem gesucht werden soll");
            this.comboBoxProject.SelectionChangeCommitted += new System.EventHandler( this.comboBoxProject_SelectionChangeCommitted );
            // 
            // labelTK
            // 
            this.labelTK.AutoSize = true;
            this.labelTK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTK.Location = new System.Drawing.Point( 3, 132 );
            this.labelTK.Name = "labelTK";
            this.labelTK.Size = new System.Drawing.Size( 43, 27 );
            this.labelTK.TabIndex = 5;
            this.labelTK.Text = "TK:";
            this.labelTK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxTK
            // 
            this.tableLayoutPanelSuche.SetColumnSpan( this.comboBoxTK, 3 );
            this.comboBoxTK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxTK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTK.FormattingEnabled = true;
            this.comboBoxTK.Location = new System.Drawing.Point( 52, 135 );
            this.comboBoxTK.Name = "comboBoxTK";
            this.comboBoxTK.Size = new System.Drawing.Size( 200, 21 );
            this.comboBoxTK.TabIndex = 6;
            this.toolTip.SetToolTip(this.comboBoxTK, "Falls die Suche auf eine bestimmte TK beschränkt werden soll, diese bitte hier au" +
        "s der Liste wählen");
            this.comboBoxTK.DropDown += new System.EventHandler( this.comboBoxTK_DropDown );
            this.comboBoxTK.SelectionChangeCommitted += new System.EventHandler( this.comboBoxTK_SelectionChangeCommitted );
            // 
            // labelResult
            // 
            this.labelResult.AutoSize = true;
            this.tableLayoutPanelSuche.SetColumnSpan( this.labelResult, 4 );
            this.labelResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelResult.Location = new System.Drawing.Point( 3, 557 );
            this.labelResult.Name = "labelResult";
            this.labelResult.Size = new System.Drawing.Size( 249, 13 );
            this.labelResult.TabIndex = 7;
            this.toolTip.SetToolTip(this.labelResult, "Anzahl der Funde");
            // 
            // checkBoxHierarchy
            // 
            this.checkBoxHierarchy.AutoSize = true;
            this.tableLayoutPanelSuche.SetColumnSpan( this.checkBoxHierarchy, 4 );
            this.checkBoxHierarchy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxHierarchy.Location = new System.Drawing.Point( 3, 112 );
            this.checkBoxHierarchy.Name = "checkBoxHierarchy";
            this.checkBoxHierarchy.Size = new System.Drawing.Size( 249, 17 );
            this.checkBoxHierarchy.TabIndex = 8;
            this.checkBoxHierarchy.Text = "Untergeordnete Taxa einschliessen";
            this.toolTip.SetToolTip(this.checkBoxHierarchy, "Hiermit werden untergeordnete Sippen des gewählten Taxons eingeschlossen");
            this.checkBoxHierarchy.UseVisualStyleBackColor = true;
            this.checkBoxHierarchy.CheckedChanged += new System.EventHandler( this.checkBoxHierarchy_CheckedChanged );
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelStatus.Location = new System.Drawing.Point( 3, 159 );
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size( 43, 27 );
            this.labelStatus.TabIndex = 9;
            this.labelStatus.Text = "Status:";
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxStatus
            // 
            this.tableLayoutPanelSuche.SetColumnSpan( this.comboBoxStatus, 3 );
            this.comboBoxStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStatus.FormattingEnabled = true;
            this.comboBoxStatus.Location = new System.Drawing.Point( 52, 162 );
            this.comboBoxStatus.Name = "comboBoxStatus";
            this.comboBoxStatus.Size = new System.Drawing.Size( 200, 21 );
            this.comboBoxStatus.TabIndex = 10;
            this.toolTip.SetToolTip(this.comboBoxStatus, "Falls die Suche auf einen bestimmten Status beschränkt werden soll, diese bitte h" +
        "ier aus der Liste wählen");
            this.comboBoxStatus.DropDown += new System.EventHandler( this.comboBoxStatus_DropDown );
            this.comboBoxStatus.SelectionChangeCommitted += new System.EventHandler( this.comboBoxStatus_SelectionChangeCommitted );
            // 
            // labelTest
            // 
            this.labelTest.AutoSize = true;
            this.labelTest.BackColor = System.Drawing.Color.Pink;
            this.labelTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTest.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.labelTest.ForeColor = System.Drawing.Color.Red;
            this.labelTest.Location = new System.Drawing.Point( 52, 3 );
            this.labelTest.Margin = new System.Windows.Forms.Padding( 3 );
            this.labelTest.Name = "labelTest";
            this.labelTest.Size = new System.Drawing.Size( 149, 26 );
            this.labelTest.TabIndex = 11;
            this.labelTest.Text = "Test-Datenbank";
            this.labelTest.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip.SetToolTip(this.labelTest, "Auf Produktiv-Datenbank wechseln");
            this.labelTest.Click += new System.EventHandler( this.labelTest_Click );
            // 
            // buttonSippen
            // 
            this.buttonSippen.AutoSize = true;
            this.buttonSippen.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelSuche.SetColumnSpan( this.buttonSippen, 4 );
            this.buttonSippen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonSippen.Image = ((System.Drawing.Image)(resources.GetObject("buttonSippen.Image")));
            this.buttonSippen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSippen.Location = new System.Drawing.Point( 3, 632 );
            this.buttonSippen.Name = "buttonSippen";
            this.buttonSippen.Size = new System.Drawing.Size( 249, 23 );
            this.buttonSippen.TabIndex = 12;
            this.buttonSippen.Text = "Export - Sippen je Quadrant";
            this.buttonSippen.UseVisualStyleBackColor = true;
            this.buttonSippen.Click += new System.EventHandler( this.buttonSippen_Click );
            // 
            // buttonWartung
            // 
            this.buttonWartung.AutoSize = true;
            this.tableLayoutPanelSuche.SetColumnSpan( this.buttonWartung, 3 );
            this.buttonWartung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonWartung.Image = ((System.Drawing.Image)(resources.GetObject("buttonWartung.Image")));
            this.buttonWartung.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonWartung.Location = new System.Drawing.Point( 3, 719 );
            this.buttonWartung.Name = "buttonWartung";
            this.buttonWartung.Size = new System.Drawing.Size( 222, 24 );
            this.buttonWartung.TabIndex = 13;
            this.buttonWartung.Text = "Wartung";
            this.buttonWartung.UseVisualStyleBackColor = true;
            this.buttonWartung.Visible = false;
            this.buttonWartung.Click += new System.EventHandler( this.buttonWartung_Click );
            // 
            // buttonSpreadsheetMap
            // 
            this.buttonSpreadsheetMap.AutoSize = true;
            this.buttonSpreadsheetMap.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelSuche.SetColumnSpan( this.buttonSpreadsheetMap, 2 );
            this.buttonSpreadsheetMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonSpreadsheetMap.Enabled = false;
            this.buttonSpreadsheetMap.Image = ((System.Drawing.Image)(resources.GetObject("buttonSpreadsheetMap.Image")));
            this.buttonSpreadsheetMap.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSpreadsheetMap.Location = new System.Drawing.Point( 3, 602 );
            this.buttonSpreadsheetMap.Margin = new System.Windows.Forms.Padding( 3, 3, 0, 3 );
            this.buttonSpreadsheetMap.Name = "buttonSpreadsheetMap";
            this.buttonSpreadsheetMap.Size = new System.Drawing.Size( 201, 24 );
            this.buttonSpreadsheetMap.TabIndex = 50;
            this.buttonSpreadsheetMap.Text = "Karte";
            this.toolTip.SetToolTip(this.buttonSpreadsheetMap, "Karte anzeigen");
            this.buttonSpreadsheetMap.UseVisualStyleBackColor = true;
            this.buttonSpreadsheetMap.Click += new System.EventHandler( this.buttonSpreadsheetMap_Click );
            // 
            // buttonMapColor
            // 
            this.buttonMapColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonMapColor.Image = ((System.Drawing.Image)(resources.GetObject("buttonMapColor.Image")));
            this.buttonMapColor.Location = new System.Drawing.Point( 228, 602 );
            this.buttonMapColor.Margin = new System.Windows.Forms.Padding( 0, 3, 3, 3 );
            this.buttonMapColor.Name = "buttonMapColor";
            this.buttonMapColor.Size = new System.Drawing.Size( 24, 24 );
            this.buttonMapColor.TabIndex = 51;
            this.buttonMapColor.UseVisualStyleBackColor = true;
            this.buttonMapColor.Click += new System.EventHandler( this.buttonMapColor_Click );
            // 
            // buttonMapLegende
            // 
            this.buttonMapLegende.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonMapLegende.Image = ((System.Drawing.Image)(resources.GetObject("buttonMapLegende.Image")));
            this.buttonMapLegende.Location = new System.Drawing.Point( 204, 602 );
            this.buttonMapLegende.Margin = new System.Windows.Forms.Padding( 0, 3, 0, 3 );
            this.buttonMapLegende.Name = "buttonMapLegende";
            this.buttonMapLegende.Size = new System.Drawing.Size( 24, 24 );
            this.buttonMapLegende.TabIndex = 52;
            this.toolTip.SetToolTip(this.buttonMapLegende, "Legende zur Karte einblenden");
            this.buttonMapLegende.UseVisualStyleBackColor = true;
            this.buttonMapLegende.Click += new System.EventHandler( this.buttonMapLegende_Click );
            // 
            // buttonExportTaxa
            // 
            this.buttonExportTaxa.AutoSize = true;
            this.buttonExportTaxa.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelSuche.SetColumnSpan( this.buttonExportTaxa, 4 );
            this.buttonExportTaxa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonExportTaxa.Image = ((System.Drawing.Image)(resources.GetObject("buttonExportTaxa.Image")));
            this.buttonExportTaxa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExportTaxa.Location = new System.Drawing.Point( 3, 661 );
            this.buttonExportTaxa.Name = "buttonExportTaxa";
            this.buttonExportTaxa.Size = new System.Drawing.Size( 249, 23 );
            this.buttonExportTaxa.TabIndex = 53;
            this.buttonExportTaxa.Text = "Export von Taxa wie in Liste";
            this.buttonExportTaxa.UseVisualStyleBackColor = true;
            this.buttonExportTaxa.Click += new System.EventHandler( this.buttonExportTaxa_Click );
            // 
            // numericUpDownFontSize
            // 
            this.tableLayoutPanelSuche.SetColumnSpan( this.numericUpDownFontSize, 2 );
            this.numericUpDownFontSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownFontSize.Location = new System.Drawing.Point( 207, 3 );
            this.numericUpDownFontSize.Maximum = new decimal( new int[] {
            12,
            0,
            0,
            0} );
            this.numericUpDownFontSize.Minimum = new decimal( new int[] {
            8,
            0,
            0,
            0} );
            this.numericUpDownFontSize.Name = "numericUpDownFontSize";
            this.numericUpDownFontSize.ReadOnly = true;
            this.numericUpDownFontSize.Size = new System.Drawing.Size( 45, 20 );
            this.numericUpDownFontSize.TabIndex = 54;
            this.numericUpDownFontSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip.SetToolTip(this.numericUpDownFontSize, "Schriftgrösse einstellen (8 - 12)");
            this.numericUpDownFontSize.Value = new decimal( new int[] {
            8,
            0,
            0,
            0} );
            this.numericUpDownFontSize.ValueChanged += new System.EventHandler( this.numericUpDownFontSize_ValueChanged );
            // 
            // buttonLiteratur
            // 
            this.tableLayoutPanelSuche.SetColumnSpan( this.buttonLiteratur, 4 );
            this.buttonLiteratur.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonLiteratur.Image = ((System.Drawing.Image)(resources.GetObject("buttonLiteratur.Image")));
            this.buttonLiteratur.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonLiteratur.Location = new System.Drawing.Point( 3, 690 );
            this.buttonLiteratur.Name = "buttonLiteratur";
            this.buttonLiteratur.Size = new System.Drawing.Size( 249, 23 );
            this.buttonLiteratur.TabIndex = 55;
            this.buttonLiteratur.Text = "Export für Publikation";
            this.buttonLiteratur.UseVisualStyleBackColor = true;
            this.buttonLiteratur.Visible = false;
            this.buttonLiteratur.Click += new System.EventHandler( this.buttonLiteratur_Click );
            // 
            // buttonExportSuche
            // 
            this.tableLayoutPanelSuche.SetColumnSpan( this.buttonExportSuche, 3 );
            this.buttonExportSuche.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonExportSuche.Image = global::BayernFlora.Properties.Resources.Export;
            this.buttonExportSuche.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExportSuche.Location = new System.Drawing.Point( 3, 573 );
            this.buttonExportSuche.Margin = new System.Windows.Forms.Padding( 3, 3, 0, 3 );
            this.buttonExportSuche.Name = "buttonExportSuche";
            this.buttonExportSuche.Size = new System.Drawing.Size( 225, 23 );
            this.buttonExportSuche.TabIndex = 56;
            this.buttonExportSuche.Text = "Export der Suchergebnisse";
            this.toolTip.SetToolTip(this.buttonExportSuche, "Exportiert die Daten der aktuellen Suchergebnisse nach festgelegtem Schema in Tex" +
        "tdatei");
            this.buttonExportSuche.UseVisualStyleBackColor = true;
            this.buttonExportSuche.Click += new System.EventHandler( this.buttonExportSuche_Click );
            // 
            // buttonExportSql
            // 
            this.buttonExportSql.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonExportSql.FlatAppearance.BorderSize = 0;
            this.buttonExportSql.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExportSql.Image = global::BayernFlora.Properties.Resources.info;
            this.buttonExportSql.Location = new System.Drawing.Point( 228, 573 );
            this.buttonExportSql.Margin = new System.Windows.Forms.Padding( 0, 3, 3, 3 );
            this.buttonExportSql.Name = "buttonExportSql";
            this.buttonExportSql.Size = new System.Drawing.Size( 24, 23 );
            this.buttonExportSql.TabIndex = 57;
            this.buttonExportSql.UseVisualStyleBackColor = true;
            this.buttonExportSql.Click += new System.EventHandler( this.buttonExportSql_Click );
            // 
            // buttonTimeout
            // 
            this.buttonTimeout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonTimeout.Image = global::BayernFlora.Properties.Resources.Time;
            this.buttonTimeout.Location = new System.Drawing.Point( 228, 719 );
            this.buttonTimeout.Margin = new System.Windows.Forms.Padding( 0, 3, 3, 3 );
            this.buttonTimeout.Name = "buttonTimeout";
            this.buttonTimeout.Size = new System.Drawing.Size( 24, 24 );
            this.buttonTimeout.TabIndex = 58;
            this.toolTip.SetToolTip(this.buttonTimeout, "Setting the timeout for queries");
            this.buttonTimeout.UseVisualStyleBackColor = true;
            this.buttonTimeout.Click += new System.EventHandler( this.buttonTimeout_Click );
            // 
            // tableLayoutPanelDaten
            // 
            this.tableLayoutPanelDaten.ColumnCount = 3;
            this.tableLayoutPanelDaten.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 66F ) );
            this.tableLayoutPanelDaten.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
            this.tableLayoutPanelDaten.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 34F ) );
            this.tableLayoutPanelDaten.Controls.Add( this.groupBoxDetails, 0, 0 );
            this.tableLayoutPanelDaten.Controls.Add( this.groupBoxNeueBestimmung, 0, 1 );
            this.tableLayoutPanelDaten.Controls.Add( this.groupBoxNeuerStatus, 2, 1 );
            this.tableLayoutPanelDaten.Controls.Add( this.groupBoxFalscheBestimmungKorrigieren, 0, 2 );
            this.tableLayoutPanelDaten.Controls.Add( this.buttonDatensatzKopieren, 0, 3 );
            this.tableLayoutPanelDaten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDaten.Location = new System.Drawing.Point( 0, 0 );
            this.tableLayoutPanelDaten.Name = "tableLayoutPanelDaten";
            this.tableLayoutPanelDaten.RowCount = 4;
            this.tableLayoutPanelDaten.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 75F ) );
            this.tableLayoutPanelDaten.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 25F ) );
            this.tableLayoutPanelDaten.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelDaten.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelDaten.Size = new System.Drawing.Size( 579, 746 );
            this.tableLayoutPanelDaten.TabIndex = 1;
            // 
            // groupBoxDetails
            // 
            this.tableLayoutPanelDaten.SetColumnSpan( this.groupBoxDetails, 3 );
            this.groupBoxDetails.Controls.Add( this.tableLayoutPanelDetails );
            this.groupBoxDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxDetails.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.groupBoxDetails.Location = new System.Drawing.Point( 3, 3 );
            this.groupBoxDetails.MinimumSize = new System.Drawing.Size( 570, 0 );
            this.groupBoxDetails.Name = "groupBoxDetails";
            this.groupBoxDetails.Padding = new System.Windows.Forms.Padding( 3, 0, 3, 3 );
            this.groupBoxDetails.Size = new System.Drawing.Size( 573, 453 );
            this.groupBoxDetails.TabIndex = 1;
            this.groupBoxDetails.TabStop = false;
            this.groupBoxDetails.Text = "Fund";
            // 
            // tableLayoutPanelDetails
            // 
            this.tableLayoutPanelDetails.ColumnCount = 8;
            this.tableLayoutPanelDetails.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanelDetails.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
            this.tableLayoutPanelDetails.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 20F ) );
            this.tableLayoutPanelDetails.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 24F ) );
            this.tableLayoutPanelDetails.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
            this.tableLayoutPanelDetails.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 55F ) );
            this.tableLayoutPanelDetails.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 10F ) );
            this.tableLayoutPanelDetails.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 20F ) );
            this.tableLayoutPanelDetails.Controls.Add( this.labelLocality, 0, 2 );
            this.tableLayoutPanelDetails.Controls.Add( this.textBoxLocality, 1, 2 );
            this.tableLayoutPanelDetails.Controls.Add( this.labelHabitat, 0, 3 );
            this.tableLayoutPanelDetails.Controls.Add( this.textBoxHabitat, 1, 3 );
            this.tableLayoutPanelDetails.Controls.Add( this.textBoxDatumBis, 7, 13 );
            this.tableLayoutPanelDetails.Controls.Add( this.buttonStartDC, 3, 23 );
            this.tableLayoutPanelDetails.Controls.Add( this.labelDatumBis, 7, 12 );
            this.tableLayoutPanelDetails.Controls.Add( this.labelDatum, 5, 12 );
            this.tableLayoutPanelDetails.Controls.Add( this.textBoxDatumVon, 5, 13 );
            this.tableLayoutPanelDetails.Controls.Add( this.labelQuelle, 0, 5 );
            this.tableLayoutPanelDetails.Controls.Add( this.textBoxQuelle, 1, 5 );
            this.tableLayoutPanelDetails.Controls.Add( this.labelReference, 0, 7 );
            this.tableLayoutPanelDetails.Controls.Add( this.textBoxReference, 1, 7 );
            this.tableLayoutPanelDetails.Controls.Add( this.labelNotes, 0, 10 );
            this.tableLayoutPanelDetails.Controls.Add( this.textBoxNotes, 1, 10 );
            this.tableLayoutPanelDetails.Controls.Add( this.labelSammlung, 5, 15 );
            this.tableLayoutPanelDetails.Controls.Add( this.textBoxSammlung, 5, 16 );
            this.tableLayoutPanelDetails.Controls.Add( this.labelIdent1, 0, 15 );
            this.tableLayoutPanelDetails.Controls.Add( this.textBoxIdent1, 1, 15 );
            this.tableLayoutPanelDetails.Controls.Add( this.labelLastIdent, 0, 17 );
            this.tableLayoutPanelDetails.Controls.Add( this.textBoxLastIdent, 1, 17 );
            this.tableLayoutPanelDetails.Controls.Add( this.labelStatus1, 5, 17 );
            this.tableLayoutPanelDetails.Controls.Add( this.labelLastStatus, 7, 17 );
            this.tableLayoutPanelDetails.Controls.Add( this.textBoxStatus1, 5, 18 );
            this.tableLayoutPanelDetails.Controls.Add( this.textBoxLastStatus, 7, 18 );
            this.tableLayoutPanelDetails.Controls.Add( this.textBoxIdentificationNotes, 1, 19 );
            this.tableLayoutPanelDetails.Controls.Add( this.labelLetzteBestimmung, 0, 19 );
            this.tableLayoutPanelDetails.Controls.Add( this.textBoxAnmerkAktStatus, 6, 21 );
            this.tableLayoutPanelDetails.Controls.Add( this.labelAnmerkAktStatus, 5, 21 );
            this.tableLayoutPanelDetails.Controls.Add( this.textBoxIdent1Det, 2, 15 );
            this.tableLayoutPanelDetails.Controls.Add( this.textBoxLastIdentDet, 2, 17 );
            this.tableLayoutPanelDetails.Controls.Add( this.labelIdent1Responible, 2, 14 );
            this.tableLayoutPanelDetails.Controls.Add( this.textBoxUnitID, 6, 1 );
            this.tableLayoutPanelDetails.Controls.Add( this.linkLabelLinkToBiB, 0, 23 );
            this.tableLayoutPanelDetails.Controls.Add( this.labelCollector, 3, 10 );
            this.tableLayoutPanelDetails.Controls.Add( this.listBoxFinder, 5, 10 );
            this.tableLayoutPanelDetails.Controls.Add( this.labelEventNumber, 0, 1 );
            this.tableLayoutPanelDetails.Controls.Add( this.textBoxEventNumber, 1, 1 );
            this.tableLayoutPanelDetails.Controls.Add( this.labelLocationAccuracy, 2, 1 );
            this.tableLayoutPanelDetails.Controls.Add( this.textBoxLocationAccuracy, 3, 1 );
            this.tableLayoutPanelDetails.Controls.Add( this.buttonSpecimenReference, 0, 8 );
            this.tableLayoutPanelDetails.Controls.Add( this.labelNotes2, 0, 11 );
            this.tableLayoutPanelDetails.Controls.Add( this.labelIdent1_b, 0, 16 );
            this.tableLayoutPanelDetails.Controls.Add( this.labelLastIdent_b, 0, 18 );
            this.tableLayoutPanelDetails.Controls.Add( this.labelToponym, 0, 4 );
            this.tableLayoutPanelDetails.Controls.Add( this.textBoxToponym, 1, 4 );
            this.tableLayoutPanelDetails.Controls.Add( this.buttonDataWithhold, 0, 0 );
            this.tableLayoutPanelDetails.Controls.Add( this.labelDataWithhold, 1, 0 );
            this.tableLayoutPanelDetails.Controls.Add( this.labelQualifier, 0, 22 );
            this.tableLayoutPanelDetails.Controls.Add( this.textBoxQualifier, 2, 22 );
            this.tableLayoutPanelDetails.Controls.Add( this.buttonQualifier, 3, 22 );
            this.tableLayoutPanelDetails.Controls.Add( this.textBoxStatusResponsible1, 5, 20 );
            this.tableLayoutPanelDetails.Controls.Add( this.textBoxLastStatusResponsible, 7, 20 );
            this.tableLayoutPanelDetails.Controls.Add( this.labelStatusResponsible, 5, 19 );
            this.tableLayoutPanelDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDetails.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tableLayoutPanelDetails.Location = new System.Drawing.Point( 3, 13 );
            this.tableLayoutPanelDetails.Margin = new System.Windows.Forms.Padding( 3, 0, 3, 3 );
            this.tableLayoutPanelDetails.Name = "tableLayoutPanelDetails";
            this.tableLayoutPanelDetails.RowCount = 24;
            this.tableLayoutPanelDetails.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelDetails.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelDetails.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 30F ) );
            this.tableLayoutPanelDetails.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 25F ) );
            this.tableLayoutPanelDetails.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelDetails.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelDetails.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 15F ) );
            this.tableLayoutPanelDetails.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelDetails.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelDetails.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 5F ) );
            this.tableLayoutPanelDetails.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelDetails.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 25F ) );
            this.tableLayoutPanelDetails.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelDetails.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelDetails.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelDetails.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelDetails.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelDetails.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelDetails.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelDetails.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 14F ) );
            this.tableLayoutPanelDetails.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 24F ) );
            this.tableLayoutPanelDetails.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 16F ) );
            this.tableLayoutPanelDetails.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelDetails.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelDetails.Size = new System.Drawing.Size( 567, 437 );
            this.tableLayoutPanelDetails.TabIndex = 0;
            // 
            // labelLocality
            // 
            this.labelLocality.AutoSize = true;
            this.labelLocality.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLocality.Location = new System.Drawing.Point( 3, 46 );
            this.labelLocality.Margin = new System.Windows.Forms.Padding( 3, 3, 0, 0 );
            this.labelLocality.Name = "labelLocality";
            this.labelLocality.Size = new System.Drawing.Size( 54, 9 );
            this.labelLocality.TabIndex = 0;
            this.labelLocality.Text = "Fundort:";
            this.labelLocality.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxLocality
            // 
            this.tableLayoutPanelDetails.SetColumnSpan( this.textBoxLocality, 7 );
            this.textBoxLocality.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.collectionEventBindingSource, "LocalityDescription", true ) );
            this.textBoxLocality.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLocality.Location = new System.Drawing.Point( 57, 44 );
            this.textBoxLocality.Margin = new System.Windows.Forms.Padding( 0, 1, 3, 3 );
            this.textBoxLocality.Multiline = true;
            this.textBoxLocality.Name = "textBoxLocality";
            this.textBoxLocality.ReadOnly = true;
            this.textBoxLocality.Size = new System.Drawing.Size( 507, 8 );
            this.textBoxLocality.TabIndex = 1;
            // 
            // collectionEventBindingSource
            // 
            this.collectionEventBindingSource.DataMember = "CollectionEvent";
            this.collectionEventBindingSource.DataSource = this.dataSetFund;
            // 
            // dataSetFund
            // 
            this.dataSetFund.DataSetName = "DataSetFund";
            this.dataSetFund.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // labelHabitat
            // 
            this.labelHabitat.AutoSize = true;
            this.labelHabitat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHabitat.Location = new System.Drawing.Point( 3, 58 );
            this.labelHabitat.Margin = new System.Windows.Forms.Padding( 3, 3, 0, 0 );
            this.labelHabitat.Name = "labelHabitat";
            this.labelHabitat.Size = new System.Drawing.Size( 54, 7 );
            this.labelHabitat.TabIndex = 2;
            this.labelHabitat.Text = "Habitat:";
            this.labelHabitat.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxHabitat
            // 
            this.tableLayoutPanelDetails.SetColumnSpan( this.textBoxHabitat, 7 );
            this.textBoxHabitat.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.collectionEventBindingSource, "HabitatDescription", true ) );
            this.textBoxHabitat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxHabitat.Location = new System.Drawing.Point( 57, 56 );
            this.textBoxHabitat.Margin = new System.Windows.Forms.Padding( 0, 1, 3, 0 );
            this.textBoxHabitat.Multiline = true;
            this.textBoxHabitat.Name = "textBoxHabitat";
            this.textBoxHabitat.ReadOnly = true;
            this.textBoxHabitat.Size = new System.Drawing.Size( 507, 9 );
            this.textBoxHabitat.TabIndex = 3;
            // 
            // textBoxDatumBis
            // 
            this.textBoxDatumBis.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.collectionEventBindingSource, "BIS", true ) );
            this.textBoxDatumBis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxDatumBis.Location = new System.Drawing.Point( 487, 174 );
            this.textBoxDatumBis.Margin = new System.Windows.Forms.Padding( 3, 1, 3, 3 );
            this.textBoxDatumBis.Name = "textBoxDatumBis";
            this.textBoxDatumBis.ReadOnly = true;
            this.tableLayoutPanelDetails.SetRowSpan( this.textBoxDatumBis, 2 );
            this.textBoxDatumBis.Size = new System.Drawing.Size( 77, 20 );
            this.textBoxDatumBis.TabIndex = 7;
            this.textBoxDatumBis.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.textBoxDatumBis, "Falls vorhanden das Ende eines Zeitraums");
            // 
            // buttonStartDC
            // 
            this.tableLayoutPanelDetails.SetColumnSpan( this.buttonStartDC, 2 );
            this.buttonStartDC.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonStartDC.FlatAppearance.BorderSize = 0;
            this.buttonStartDC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonStartDC.Image = global::BayernFlora.Properties.Resources.DiversityWorkbench;
            this.buttonStartDC.Location = new System.Drawing.Point( 344, 399 );
            this.buttonStartDC.Margin = new System.Windows.Forms.Padding( 0 );
            this.buttonStartDC.Name = "buttonStartDC";
            this.buttonStartDC.Size = new System.Drawing.Size( 44, 38 );
            this.buttonStartDC.TabIndex = 6;
            this.toolTip.SetToolTip(this.buttonStartDC, "Starten von DiversityCollection mit ausgewähltem Fund");
            this.buttonStartDC.UseVisualStyleBackColor = true;
            this.buttonStartDC.Click += new System.EventHandler( this.buttonStartDC_Click );
            // 
            // labelDatumBis
            // 
            this.labelDatumBis.AutoSize = true;
            this.labelDatumBis.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelDatumBis.Location = new System.Drawing.Point( 487, 160 );
            this.labelDatumBis.Name = "labelDatumBis";
            this.labelDatumBis.Size = new System.Drawing.Size( 77, 13 );
            this.labelDatumBis.TabIndex = 6;
            this.labelDatumBis.Text = "bis";
            this.labelDatumBis.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labelDatum
            // 
            this.labelDatum.AutoSize = true;
            this.tableLayoutPanelDetails.SetColumnSpan( this.labelDatum, 2 );
            this.labelDatum.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelDatum.Location = new System.Drawing.Point( 391, 160 );
            this.labelDatum.Name = "labelDatum";
            this.labelDatum.Size = new System.Drawing.Size( 90, 13 );
            this.labelDatum.TabIndex = 4;
            this.labelDatum.Text = "Funddatum:";
            this.labelDatum.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // textBoxDatumVon
            // 
            this.tableLayoutPanelDetails.SetColumnSpan( this.textBoxDatumVon, 2 );
            this.textBoxDatumVon.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.collectionEventBindingSource, "VON", true ) );
            this.textBoxDatumVon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxDatumVon.Location = new System.Drawing.Point( 391, 174 );
            this.textBoxDatumVon.Margin = new System.Windows.Forms.Padding( 3, 1, 3, 3 );
            this.textBoxDatumVon.Name = "textBoxDatumVon";
            this.textBoxDatumVon.ReadOnly = true;
            this.tableLayoutPanelDetails.SetRowSpan( this.textBoxDatumVon, 2 );
            this.textBoxDatumVon.Size = new System.Drawing.Size( 90, 20 );
            this.textBoxDatumVon.TabIndex = 5;
            this.textBoxDatumVon.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.textBoxDatumVon, "Das Datum des Funds bzw. der Anfang eines Zeitraums");
            // 
            // labelQuelle
            // 
            this.labelQuelle.AutoSize = true;
            this.labelQuelle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelQuelle.Location = new System.Drawing.Point( 3, 91 );
            this.labelQuelle.Margin = new System.Windows.Forms.Padding( 3, 3, 0, 0 );
            this.labelQuelle.Name = "labelQuelle";
            this.tableLayoutPanelDetails.SetRowSpan( this.labelQuelle, 2 );
            this.labelQuelle.Size = new System.Drawing.Size( 54, 9 );
            this.labelQuelle.TabIndex = 8;
            this.labelQuelle.Text = "Quelle:";
            this.labelQuelle.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxQuelle
            // 
            this.tableLayoutPanelDetails.SetColumnSpan( this.textBoxQuelle, 7 );
            this.textBoxQuelle.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.collectionSpecimenBindingSource, "ExternalDatasourceName", true ) );
            this.textBoxQuelle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxQuelle.Location = new System.Drawing.Point( 57, 91 );
            this.textBoxQuelle.Margin = new System.Windows.Forms.Padding( 0, 3, 3, 0 );
            this.textBoxQuelle.Multiline = true;
            this.textBoxQuelle.Name = "textBoxQuelle";
            this.textBoxQuelle.ReadOnly = true;
            this.tableLayoutPanelDetails.SetRowSpan( this.textBoxQuelle, 2 );
            this.textBoxQuelle.Size = new System.Drawing.Size( 507, 9 );
            this.textBoxQuelle.TabIndex = 9;
            // 
            // collectionSpecimenBindingSource
            // 
            this.collectionSpecimenBindingSource.DataMember = "CollectionSpecimen";
            this.collectionSpecimenBindingSource.DataSource = this.dataSetFund;
            // 
            // labelReference
            // 
            this.labelReference.AutoSize = true;
            this.labelReference.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelReference.Location = new System.Drawing.Point( 3, 103 );
            this.labelReference.Margin = new System.Windows.Forms.Padding( 3, 3, 0, 0 );
            this.labelReference.Name = "labelReference";
            this.labelReference.Size = new System.Drawing.Size( 54, 13 );
            this.labelReference.TabIndex = 22;
            this.labelReference.Text = "Literatur:";
            this.labelReference.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxReference
            // 
            this.tableLayoutPanelDetails.SetColumnSpan( this.textBoxReference, 7 );
            this.textBoxReference.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.collectionSpecimenReferenceBindingSource, "ReferenceTitle", true ) );
            this.textBoxReference.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxReference.Location = new System.Drawing.Point( 57, 103 );
            this.textBoxReference.Margin = new System.Windows.Forms.Padding( 0, 3, 3, 3 );
            this.textBoxReference.Multiline = true;
            this.textBoxReference.Name = "textBoxReference";
            this.textBoxReference.ReadOnly = true;
            this.tableLayoutPanelDetails.SetRowSpan( this.textBoxReference, 3 );
            this.textBoxReference.Size = new System.Drawing.Size( 507, 28 );
            this.textBoxReference.TabIndex = 23;
            // 
            // collectionSpecimenReferenceBindingSource
            // 
            this.collectionSpecimenReferenceBindingSource.DataMember = "CollectionSpecimenReference";
            this.collectionSpecimenReferenceBindingSource.DataSource = this.dataSetFund;
            // 
            // labelNotes
            // 
            this.labelNotes.AutoSize = true;
            this.labelNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNotes.Location = new System.Drawing.Point( 3, 137 );
            this.labelNotes.Margin = new System.Windows.Forms.Padding( 3, 3, 0, 0 );
            this.labelNotes.Name = "labelNotes";
            this.labelNotes.Size = new System.Drawing.Size( 54, 13 );
            this.labelNotes.TabIndex = 18;
            this.labelNotes.Text = "Allgem. ";
            this.labelNotes.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // textBoxNotes
            // 
            this.tableLayoutPanelDetails.SetColumnSpan( this.textBoxNotes, 2 );
            this.textBoxNotes.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.lastIdentificationBindingSource, "Notes", true ) );
            this.textBoxNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxNotes.Location = new System.Drawing.Point( 57, 137 );
            this.textBoxNotes.Margin = new System.Windows.Forms.Padding( 0, 3, 3, 3 );
            this.textBoxNotes.Multiline = true;
            this.textBoxNotes.Name = "textBoxNotes";
            this.textBoxNotes.ReadOnly = true;
            this.tableLayoutPanelDetails.SetRowSpan( this.textBoxNotes, 4 );
            this.textBoxNotes.Size = new System.Drawing.Size( 284, 44 );
            this.textBoxNotes.TabIndex = 21;
            // 
            // lastIdentificationBindingSource
            // 
            this.lastIdentificationBindingSource.DataMember = "LastIdentification";
            this.lastIdentificationBindingSource.DataSource = this.dataSetFund;
            // 
            // labelSammlung
            // 
            this.labelSammlung.AutoSize = true;
            this.tableLayoutPanelDetails.SetColumnSpan( this.labelSammlung, 2 );
            this.labelSammlung.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelSammlung.Location = new System.Drawing.Point( 391, 200 );
            this.labelSammlung.Name = "labelSammlung";
            this.labelSammlung.Size = new System.Drawing.Size( 90, 13 );
            this.labelSammlung.TabIndex = 24;
            this.labelSammlung.Text = "Sammlung:";
            // 
            // textBoxSammlung
            // 
            this.tableLayoutPanelDetails.SetColumnSpan( this.textBoxSammlung, 3 );
            this.textBoxSammlung.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.collectionBindingSource, "CollectionName", true ) );
            this.textBoxSammlung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxSammlung.Location = new System.Drawing.Point( 391, 214 );
            this.textBoxSammlung.Margin = new System.Windows.Forms.Padding( 3, 1, 3, 3 );
            this.textBoxSammlung.Name = "textBoxSammlung";
            this.textBoxSammlung.ReadOnly = true;
            this.textBoxSammlung.Size = new System.Drawing.Size( 173, 20 );
            this.textBoxSammlung.TabIndex = 25;
            this.textBoxSammlung.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.textBoxSammlung, "Der Name der Sammlung falls der Fund in einer Sammlung hinterlegt wurde");
            // 
            // collectionBindingSource
            // 
            this.collectionBindingSource.DataMember = "Collection";
            this.collectionBindingSource.DataSource = this.dataSetFund;
            // 
            // labelIdent1
            // 
            this.labelIdent1.AutoSize = true;
            this.labelIdent1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelIdent1.Location = new System.Drawing.Point( 3, 200 );
            this.labelIdent1.Margin = new System.Windows.Forms.Padding( 3, 3, 0, 0 );
            this.labelIdent1.Name = "labelIdent1";
            this.labelIdent1.Size = new System.Drawing.Size( 54, 13 );
            this.labelIdent1.TabIndex = 12;
            this.labelIdent1.Text = "Erste";
            this.labelIdent1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // textBoxIdent1
            // 
            this.textBoxIdent1.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.identificationBindingSource, "TaxonomicName", true ) );
            this.textBoxIdent1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxIdent1.Location = new System.Drawing.Point( 57, 198 );
            this.textBoxIdent1.Margin = new System.Windows.Forms.Padding( 0, 1, 1, 3 );
            this.textBoxIdent1.Multiline = true;
            this.textBoxIdent1.Name = "textBoxIdent1";
            this.textBoxIdent1.ReadOnly = true;
            this.tableLayoutPanelDetails.SetRowSpan( this.textBoxIdent1, 2 );
            this.textBoxIdent1.Size = new System.Drawing.Size( 204, 36 );
            this.textBoxIdent1.TabIndex = 13;
            // 
            // identificationBindingSource
            // 
            this.identificationBindingSource.DataMember = "Identification";
            this.identificationBindingSource.DataSource = this.dataSetFund;
            // 
            // labelLastIdent
            // 
            this.labelLastIdent.AutoSize = true;
            this.labelLastIdent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLastIdent.Location = new System.Drawing.Point( 3, 237 );
            this.labelLastIdent.Margin = new System.Windows.Forms.Padding( 3, 0, 0, 0 );
            this.labelLastIdent.Name = "labelLastIdent";
            this.labelLastIdent.Size = new System.Drawing.Size( 54, 26 );
            this.labelLastIdent.TabIndex = 14;
            this.labelLastIdent.Text = "Letzte";
            this.labelLastIdent.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // textBoxLastIdent
            // 
            this.textBoxLastIdent.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.lastIdentificationBindingSource, "Taxon", true ) );
            this.textBoxLastIdent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLastIdent.Location = new System.Drawing.Point( 57, 238 );
            this.textBoxLastIdent.Margin = new System.Windows.Forms.Padding( 0, 1, 1, 0 );
            this.textBoxLastIdent.Multiline = true;
            this.textBoxLastIdent.Name = "textBoxLastIdent";
            this.textBoxLastIdent.ReadOnly = true;
            this.tableLayoutPanelDetails.SetRowSpan( this.textBoxLastIdent, 2 );
            this.textBoxLastIdent.Size = new System.Drawing.Size( 204, 46 );
            this.textBoxLastIdent.TabIndex = 15;
            // 
            // labelStatus1
            // 
            this.labelStatus1.AutoSize = true;
            this.tableLayoutPanelDetails.SetColumnSpan( this.labelStatus1, 2 );
            this.labelStatus1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelStatus1.Location = new System.Drawing.Point( 391, 250 );
            this.labelStatus1.Name = "labelStatus1";
            this.labelStatus1.Size = new System.Drawing.Size( 90, 13 );
            this.labelStatus1.TabIndex = 16;
            this.labelStatus1.Text = "Erster Status";
            // 
            // labelLastStatus
            // 
            this.labelLastStatus.AutoSize = true;
            this.labelLastStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelLastStatus.Location = new System.Drawing.Point( 487, 237 );
            this.labelLastStatus.Name = "labelLastStatus";
            this.labelLastStatus.Size = new System.Drawing.Size( 77, 26 );
            this.labelLastStatus.TabIndex = 19;
            this.labelLastStatus.Text = "Aktueller Status";
            // 
            // textBoxStatus1
            // 
            this.tableLayoutPanelDetails.SetColumnSpan( this.textBoxStatus1, 2 );
            this.textBoxStatus1.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.identificationUnitAnalysis1BindingSource, "AnalysisResult", true ) );
            this.textBoxStatus1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxStatus1.Location = new System.Drawing.Point( 391, 264 );
            this.textBoxStatus1.Margin = new System.Windows.Forms.Padding( 3, 1, 3, 0 );
            this.textBoxStatus1.Name = "textBoxStatus1";
            this.textBoxStatus1.ReadOnly = true;
            this.textBoxStatus1.Size = new System.Drawing.Size( 90, 20 );
            this.textBoxStatus1.TabIndex = 17;
            this.textBoxStatus1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.textBoxStatus1, "Der als erstes eingetragene Status");
            // 
            // identificationUnitAnalysis1BindingSource
            // 
            this.identificationUnitAnalysis1BindingSource.DataMember = "IdentificationUnitAnalysis1";
            this.identificationUnitAnalysis1BindingSource.DataSource = this.dataSetFund;
            // 
            // textBoxLastStatus
            // 
            this.textBoxLastStatus.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.identificationUnitAnalysisBindingSource, "AnalysisResult", true ) );
            this.textBoxLastStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLastStatus.Location = new System.Drawing.Point( 487, 264 );
            this.textBoxLastStatus.Margin = new System.Windows.Forms.Padding( 3, 1, 3, 0 );
            this.textBoxLastStatus.Name = "textBoxLastStatus";
            this.textBoxLastStatus.ReadOnly = true;
            this.textBoxLastStatus.Size = new System.Drawing.Size( 77, 20 );
            this.textBoxLastStatus.TabIndex = 20;
            this.textBoxLastStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.textBoxLastStatus, "Der als letztes eingetragene Status");
            // 
            // identificationUnitAnalysisBindingSource
            // 
            this.identificationUnitAnalysisBindingSource.DataMember = "IdentificationUnitAnalysis";
            this.identificationUnitAnalysisBindingSource.DataSource = this.dataSetFund;
            // 
            // textBoxIdentificationNotes
            // 
            this.tableLayoutPanelDetails.SetColumnSpan( this.textBoxIdentificationNotes, 3 );
            this.textBoxIdentificationNotes.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.lastIdentificationBindingSource, "IdentificationNotes", true ) );
            this.textBoxIdentificationNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxIdentificationNotes.Location = new System.Drawing.Point( 57, 285 );
            this.textBoxIdentificationNotes.Margin = new System.Windows.Forms.Padding( 0, 1, 3, 1 );
            this.textBoxIdentificationNotes.Multiline = true;
            this.textBoxIdentificationNotes.Name = "textBoxIdentificationNotes";
            this.textBoxIdentificationNotes.ReadOnly = true;
            this.tableLayoutPanelDetails.SetRowSpan( this.textBoxIdentificationNotes, 3 );
            this.textBoxIdentificationNotes.Size = new System.Drawing.Size( 308, 52 );
            this.textBoxIdentificationNotes.TabIndex = 36;
            // 
            // labelLetzteBestimmung
            // 
            this.labelLetzteBestimmung.AutoSize = true;
            this.labelLetzteBestimmung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLetzteBestimmung.Location = new System.Drawing.Point( 3, 287 );
            this.labelLetzteBestimmung.Margin = new System.Windows.Forms.Padding( 3, 3, 0, 0 );
            this.labelLetzteBestimmung.Name = "labelLetzteBestimmung";
            this.tableLayoutPanelDetails.SetRowSpan( this.labelLetzteBestimmung, 3 );
            this.labelLetzteBestimmung.Size = new System.Drawing.Size( 54, 51 );
            this.labelLetzteBestimmung.TabIndex = 37;
            this.labelLetzteBestimmung.Text = "Anmerk.:";
            this.labelLetzteBestimmung.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxAnmerkAktStatus
            // 
            this.tableLayoutPanelDetails.SetColumnSpan( this.textBoxAnmerkAktStatus, 2 );
            this.textBoxAnmerkAktStatus.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.identificationUnitAnalysisBindingSource, "Notes", true ) );
            this.textBoxAnmerkAktStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxAnmerkAktStatus.Location = new System.Drawing.Point( 443, 323 );
            this.textBoxAnmerkAktStatus.Margin = new System.Windows.Forms.Padding( 0, 1, 3, 3 );
            this.textBoxAnmerkAktStatus.Multiline = true;
            this.textBoxAnmerkAktStatus.Name = "textBoxAnmerkAktStatus";
            this.textBoxAnmerkAktStatus.ReadOnly = true;
            this.tableLayoutPanelDetails.SetRowSpan( this.textBoxAnmerkAktStatus, 3 );
            this.textBoxAnmerkAktStatus.Size = new System.Drawing.Size( 121, 111 );
            this.textBoxAnmerkAktStatus.TabIndex = 38;
            // 
            // labelAnmerkAktStatus
            // 
            this.labelAnmerkAktStatus.AutoSize = true;
            this.labelAnmerkAktStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAnmerkAktStatus.Location = new System.Drawing.Point( 391, 325 );
            this.labelAnmerkAktStatus.Margin = new System.Windows.Forms.Padding( 3, 3, 0, 0 );
            this.labelAnmerkAktStatus.Name = "labelAnmerkAktStatus";
            this.tableLayoutPanelDetails.SetRowSpan( this.labelAnmerkAktStatus, 3 );
            this.labelAnmerkAktStatus.Size = new System.Drawing.Size( 52, 112 );
            this.labelAnmerkAktStatus.TabIndex = 39;
            this.labelAnmerkAktStatus.Text = "Anmerk. zu aktuellem Status:";
            this.labelAnmerkAktStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxIdent1Det
            // 
            this.tableLayoutPanelDetails.SetColumnSpan( this.textBoxIdent1Det, 2 );
            this.textBoxIdent1Det.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.identificationBindingSource, "ResponsibleName", true ) );
            this.textBoxIdent1Det.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxIdent1Det.Location = new System.Drawing.Point( 262, 198 );
            this.textBoxIdent1Det.Margin = new System.Windows.Forms.Padding( 0, 1, 3, 3 );
            this.textBoxIdent1Det.Multiline = true;
            this.textBoxIdent1Det.Name = "textBoxIdent1Det";
            this.textBoxIdent1Det.ReadOnly = true;
            this.tableLayoutPanelDetails.SetRowSpan( this.textBoxIdent1Det, 2 );
            this.textBoxIdent1Det.Size = new System.Drawing.Size( 103, 36 );
            this.textBoxIdent1Det.TabIndex = 40;
            // 
            // textBoxLastIdentDet
            // 
            this.tableLayoutPanelDetails.SetColumnSpan( this.textBoxLastIdentDet, 2 );
            this.textBoxLastIdentDet.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.lastIdentificationBindingSource, "ResponsibleName", true ) );
            this.textBoxLastIdentDet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLastIdentDet.Location = new System.Drawing.Point( 262, 238 );
            this.textBoxLastIdentDet.Margin = new System.Windows.Forms.Padding( 0, 1, 3, 0 );
            this.textBoxLastIdentDet.Multiline = true;
            this.textBoxLastIdentDet.Name = "textBoxLastIdentDet";
            this.textBoxLastIdentDet.ReadOnly = true;
            this.tableLayoutPanelDetails.SetRowSpan( this.textBoxLastIdentDet, 2 );
            this.textBoxLastIdentDet.Size = new System.Drawing.Size( 103, 46 );
            this.textBoxLastIdentDet.TabIndex = 41;
            // 
            // labelIdent1Responible
            // 
            this.labelIdent1Responible.AutoSize = true;
            this.labelIdent1Responible.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelIdent1Responible.Location = new System.Drawing.Point( 265, 184 );
            this.labelIdent1Responible.Name = "labelIdent1Responible";
            this.labelIdent1Responible.Size = new System.Drawing.Size( 76, 13 );
            this.labelIdent1Responible.TabIndex = 42;
            this.labelIdent1Responible.Text = "Bestimmer";
            this.labelIdent1Responible.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // textBoxUnitID
            // 
            this.textBoxUnitID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tableLayoutPanelDetails.SetColumnSpan( this.textBoxUnitID, 2 );
            this.textBoxUnitID.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.lastIdentificationBindingSource, "IdentificationUnitID", true ) );
            this.textBoxUnitID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxUnitID.ForeColor = System.Drawing.Color.White;
            this.textBoxUnitID.Location = new System.Drawing.Point( 443, 20 );
            this.textBoxUnitID.Margin = new System.Windows.Forms.Padding( 0, 0, 3, 0 );
            this.textBoxUnitID.Name = "textBoxUnitID";
            this.textBoxUnitID.ReadOnly = true;
            this.textBoxUnitID.Size = new System.Drawing.Size( 121, 13 );
            this.textBoxUnitID.TabIndex = 43;
            this.textBoxUnitID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip.SetToolTip(this.textBoxUnitID, "Die ID des Funds");
            // 
            // linkLabelLinkToBiB
            // 
            this.linkLabelLinkToBiB.AutoSize = true;
            this.tableLayoutPanelDetails.SetColumnSpan( this.linkLabelLinkToBiB, 3 );
            this.linkLabelLinkToBiB.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.lastIdentificationBindingSource, "LinkToBIB", true ) );
            this.linkLabelLinkToBiB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linkLabelLinkToBiB.Location = new System.Drawing.Point( 3, 358 );
            this.linkLabelLinkToBiB.Name = "linkLabelLinkToBiB";
            this.linkLabelLinkToBiB.Size = new System.Drawing.Size( 338, 79 );
            this.linkLabelLinkToBiB.TabIndex = 44;
            this.linkLabelLinkToBiB.TabStop = true;
            this.linkLabelLinkToBiB.Text = "Link zum Botanischen Informationsknoten Bayern";
            this.linkLabelLinkToBiB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.linkLabelLinkToBiB, "Link zum Steckbrief des Taxon im Botanischen Informationsknoten Bayern");
            this.linkLabelLinkToBiB.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.linkLabelLinkToBiB_LinkClicked );
            // 
            // labelCollector
            // 
            this.labelCollector.AutoSize = true;
            this.tableLayoutPanelDetails.SetColumnSpan( this.labelCollector, 2 );
            this.labelCollector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCollector.Location = new System.Drawing.Point( 347, 137 );
            this.labelCollector.Margin = new System.Windows.Forms.Padding( 3, 3, 0, 0 );
            this.labelCollector.Name = "labelCollector";
            this.labelCollector.Size = new System.Drawing.Size( 41, 13 );
            this.labelCollector.TabIndex = 10;
            this.labelCollector.Text = "Finder:";
            this.labelCollector.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // listBoxFinder
            // 
            this.listBoxFinder.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelDetails.SetColumnSpan( this.listBoxFinder, 3 );
            this.listBoxFinder.DataSource = this.collectionAgentBindingSource;
            this.listBoxFinder.DisplayMember = "CollectorsName";
            this.listBoxFinder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxFinder.FormattingEnabled = true;
            this.listBoxFinder.IntegralHeight = false;
            this.listBoxFinder.Location = new System.Drawing.Point( 391, 134 );
            this.listBoxFinder.Margin = new System.Windows.Forms.Padding( 3, 0, 3, 0 );
            this.listBoxFinder.Name = "listBoxFinder";
            this.tableLayoutPanelDetails.SetRowSpan( this.listBoxFinder, 2 );
            this.listBoxFinder.Size = new System.Drawing.Size( 173, 26 );
            this.listBoxFinder.TabIndex = 45;
            // 
            // collectionAgentBindingSource
            // 
            this.collectionAgentBindingSource.DataMember = "CollectionAgent";
            this.collectionAgentBindingSource.DataSource = this.dataSetFund;
            // 
            // labelEventNumber
            // 
            this.labelEventNumber.AutoSize = true;
            this.labelEventNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEventNumber.Location = new System.Drawing.Point( 0, 20 );
            this.labelEventNumber.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 3 );
            this.labelEventNumber.Name = "labelEventNumber";
            this.labelEventNumber.Size = new System.Drawing.Size( 57, 20 );
            this.labelEventNumber.TabIndex = 46;
            this.labelEventNumber.Text = "Fu.Ort.Nr.";
            this.labelEventNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxEventNumber
            // 
            this.textBoxEventNumber.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.collectionEventBindingSource, "CollectorsEventNumber", true ) );
            this.textBoxEventNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxEventNumber.Location = new System.Drawing.Point( 57, 20 );
            this.textBoxEventNumber.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 3 );
            this.textBoxEventNumber.Name = "textBoxEventNumber";
            this.textBoxEventNumber.ReadOnly = true;
            this.textBoxEventNumber.Size = new System.Drawing.Size( 205, 20 );
            this.textBoxEventNumber.TabIndex = 47;
            // 
            // labelLocationAccuracy
            // 
            this.labelLocationAccuracy.AutoSize = true;
            this.labelLocationAccuracy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLocationAccuracy.Location = new System.Drawing.Point( 265, 20 );
            this.labelLocationAccuracy.Margin = new System.Windows.Forms.Padding( 3, 0, 0, 3 );
            this.labelLocationAccuracy.Name = "labelLocationAccuracy";
            this.labelLocationAccuracy.Size = new System.Drawing.Size( 79, 20 );
            this.labelLocationAccuracy.TabIndex = 48;
            this.labelLocationAccuracy.Text = "Unschärfe:";
            this.labelLocationAccuracy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxLocationAccuracy
            // 
            this.tableLayoutPanelDetails.SetColumnSpan( this.textBoxLocationAccuracy, 3 );
            this.textBoxLocationAccuracy.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.collectionEventLocalisationBindingSource, "LocationAccuracy", true ) );
            this.textBoxLocationAccuracy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLocationAccuracy.Location = new System.Drawing.Point( 344, 20 );
            this.textBoxLocationAccuracy.Margin = new System.Windows.Forms.Padding( 0 );
            this.textBoxLocationAccuracy.Name = "textBoxLocationAccuracy";
            this.textBoxLocationAccuracy.ReadOnly = true;
            this.textBoxLocationAccuracy.Size = new System.Drawing.Size( 99, 20 );
            this.textBoxLocationAccuracy.TabIndex = 49;
            // 
            // collectionEventLocalisationBindingSource
            // 
            this.collectionEventLocalisationBindingSource.DataMember = "CollectionEventLocalisation";
            this.collectionEventLocalisationBindingSource.DataSource = this.dataSetFund;
            // 
            // buttonSpecimenReference
            // 
            this.buttonSpecimenReference.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonSpecimenReference.FlatAppearance.BorderSize = 0;
            this.buttonSpecimenReference.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSpecimenReference.Image = ((System.Drawing.Image)(resources.GetObject("buttonSpecimenReference.Image")));
            this.buttonSpecimenReference.Location = new System.Drawing.Point( 36, 116 );
            this.buttonSpecimenReference.Margin = new System.Windows.Forms.Padding( 0, 0, 5, 0 );
            this.buttonSpecimenReference.Name = "buttonSpecimenReference";
            this.buttonSpecimenReference.Size = new System.Drawing.Size( 16, 16 );
            this.buttonSpecimenReference.TabIndex = 50;
            this.buttonSpecimenReference.UseVisualStyleBackColor = true;
            this.buttonSpecimenReference.Click += new System.EventHandler( this.buttonSpecimenReference_Click );
            // 
            // labelNotes2
            // 
            this.labelNotes2.AutoSize = true;
            this.labelNotes2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNotes2.Location = new System.Drawing.Point( 3, 150 );
            this.labelNotes2.Margin = new System.Windows.Forms.Padding( 3, 0, 0, 0 );
            this.labelNotes2.Name = "labelNotes2";
            this.labelNotes2.Size = new System.Drawing.Size( 54, 10 );
            this.labelNotes2.TabIndex = 51;
            this.labelNotes2.Text = "Anmerk.:";
            this.labelNotes2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelIdent1_b
            // 
            this.labelIdent1_b.AutoSize = true;
            this.labelIdent1_b.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelIdent1_b.Location = new System.Drawing.Point( 3, 213 );
            this.labelIdent1_b.Margin = new System.Windows.Forms.Padding( 3, 0, 0, 0 );
            this.labelIdent1_b.Name = "labelIdent1_b";
            this.labelIdent1_b.Size = new System.Drawing.Size( 54, 24 );
            this.labelIdent1_b.TabIndex = 52;
            this.labelIdent1_b.Text = "Bestimm.:";
            this.labelIdent1_b.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelLastIdent_b
            // 
            this.labelLastIdent_b.AutoSize = true;
            this.labelLastIdent_b.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLastIdent_b.Location = new System.Drawing.Point( 3, 263 );
            this.labelLastIdent_b.Margin = new System.Windows.Forms.Padding( 3, 0, 0, 0 );
            this.labelLastIdent_b.Name = "labelLastIdent_b";
            this.labelLastIdent_b.Size = new System.Drawing.Size( 54, 21 );
            this.labelLastIdent_b.TabIndex = 53;
            this.labelLastIdent_b.Text = "Bestimm.:";
            this.labelLastIdent_b.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelToponym
            // 
            this.labelToponym.AutoSize = true;
            this.labelToponym.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelToponym.Location = new System.Drawing.Point( 3, 65 );
            this.labelToponym.Margin = new System.Windows.Forms.Padding( 3, 0, 0, 0 );
            this.labelToponym.Name = "labelToponym";
            this.labelToponym.Size = new System.Drawing.Size( 54, 23 );
            this.labelToponym.TabIndex = 54;
            this.labelToponym.Text = "Toponym:";
            this.labelToponym.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxToponym
            // 
            this.tableLayoutPanelDetails.SetColumnSpan( this.textBoxToponym, 7 );
            this.textBoxToponym.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.collectionEventLocalisationToponymBindingSource, "Location1", true ) );
            this.textBoxToponym.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxToponym.Location = new System.Drawing.Point( 57, 68 );
            this.textBoxToponym.Margin = new System.Windows.Forms.Padding( 0, 3, 3, 0 );
            this.textBoxToponym.Name = "textBoxToponym";
            this.textBoxToponym.ReadOnly = true;
            this.textBoxToponym.Size = new System.Drawing.Size( 507, 20 );
            this.textBoxToponym.TabIndex = 55;
            // 
            // collectionEventLocalisationToponymBindingSource
            // 
            this.collectionEventLocalisationToponymBindingSource.DataMember = "CollectionEventLocalisationToponym";
            this.collectionEventLocalisationToponymBindingSource.DataSource = this.dataSetFund;
            // 
            // buttonDataWithhold
            // 
            this.buttonDataWithhold.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonDataWithhold.FlatAppearance.BorderSize = 0;
            this.buttonDataWithhold.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDataWithhold.Image = ((System.Drawing.Image)(resources.GetObject("buttonDataWithhold.Image")));
            this.buttonDataWithhold.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonDataWithhold.Location = new System.Drawing.Point(0, 0);
            this.buttonDataWithhold.Margin = new System.Windows.Forms.Padding(0);
            this.buttonDataWithhold.Name = "buttonDataWithhold";
            this.buttonDataWithhold.Size = new System.Drawing.Size(57, 20);
            this.buttonDataWithhold.TabIndex = 60;
            this.buttonDataWithhold.UseVisualStyleBackColor = true;
            this.buttonDataWithhold.Visible = false;
            // 
            // labelDataWithhold
            // 
            this.labelDataWithhold.AutoSize = true;
            this.tableLayoutPanelDetails.SetColumnSpan( this.labelDataWithhold, 7 );
            this.labelDataWithhold.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDataWithhold.ForeColor = System.Drawing.Color.Red;
            this.labelDataWithhold.Location = new System.Drawing.Point( 60, 0 );
            this.labelDataWithhold.Name = "labelDataWithhold";
            this.labelDataWithhold.Size = new System.Drawing.Size( 504, 20 );
            this.labelDataWithhold.TabIndex = 61;
            this.labelDataWithhold.Text = "Daten gesperrt: ";
            this.labelDataWithhold.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDataWithhold.Visible = false;
            // 
            // labelQualifier
            // 
            this.labelQualifier.AutoSize = true;
            this.tableLayoutPanelDetails.SetColumnSpan( this.labelQualifier, 2 );
            this.labelQualifier.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelQualifier.Location = new System.Drawing.Point( 3, 338 );
            this.labelQualifier.Margin = new System.Windows.Forms.Padding( 3, 0, 0, 0 );
            this.labelQualifier.Name = "labelQualifier";
            this.labelQualifier.Size = new System.Drawing.Size( 259, 20 );
            this.labelQualifier.TabIndex = 62;
            this.labelQualifier.Text = "Bestimmungssicherheit (cf.):";
            this.labelQualifier.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxQualifier
            // 
            this.textBoxQualifier.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.lastIdentificationBindingSource, "IdentificationQualifier", true ) );
            this.textBoxQualifier.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxQualifier.Location = new System.Drawing.Point( 262, 338 );
            this.textBoxQualifier.Margin = new System.Windows.Forms.Padding( 0 );
            this.textBoxQualifier.Name = "textBoxQualifier";
            this.textBoxQualifier.ReadOnly = true;
            this.textBoxQualifier.Size = new System.Drawing.Size( 82, 20 );
            this.textBoxQualifier.TabIndex = 63;
            // 
            // buttonQualifier
            // 
            this.buttonQualifier.FlatAppearance.BorderSize = 0;
            this.buttonQualifier.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonQualifier.Image = ((System.Drawing.Image)(resources.GetObject("buttonQualifier.Image")));
            this.buttonQualifier.Location = new System.Drawing.Point( 344, 338 );
            this.buttonQualifier.Margin = new System.Windows.Forms.Padding( 0 );
            this.buttonQualifier.Name = "buttonQualifier";
            this.buttonQualifier.Size = new System.Drawing.Size( 24, 20 );
            this.buttonQualifier.TabIndex = 64;
            this.buttonQualifier.UseVisualStyleBackColor = true;
            this.buttonQualifier.Click += new System.EventHandler( this.buttonQualifier_Click );
            // 
            // textBoxStatusResponsible1
            // 
            this.tableLayoutPanelDetails.SetColumnSpan( this.textBoxStatusResponsible1, 2 );
            this.textBoxStatusResponsible1.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.identificationUnitAnalysis1BindingSource, "ResponsibleName", true ) );
            this.textBoxStatusResponsible1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxStatusResponsible1.Location = new System.Drawing.Point( 391, 299 );
            this.textBoxStatusResponsible1.Margin = new System.Windows.Forms.Padding( 3, 1, 3, 0 );
            this.textBoxStatusResponsible1.Name = "textBoxStatusResponsible1";
            this.textBoxStatusResponsible1.ReadOnly = true;
            this.textBoxStatusResponsible1.Size = new System.Drawing.Size( 90, 20 );
            this.textBoxStatusResponsible1.TabIndex = 65;
            // 
            // textBoxLastStatusResponsible
            // 
            this.textBoxLastStatusResponsible.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.identificationUnitAnalysisBindingSource, "ResponsibleName", true ) );
            this.textBoxLastStatusResponsible.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLastStatusResponsible.Location = new System.Drawing.Point( 487, 299 );
            this.textBoxLastStatusResponsible.Margin = new System.Windows.Forms.Padding( 3, 1, 3, 3 );
            this.textBoxLastStatusResponsible.Name = "textBoxLastStatusResponsible";
            this.textBoxLastStatusResponsible.ReadOnly = true;
            this.textBoxLastStatusResponsible.Size = new System.Drawing.Size( 77, 20 );
            this.textBoxLastStatusResponsible.TabIndex = 66;
            // 
            // labelStatusResponsible
            // 
            this.labelStatusResponsible.AutoSize = true;
            this.tableLayoutPanelDetails.SetColumnSpan( this.labelStatusResponsible, 3 );
            this.labelStatusResponsible.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelStatusResponsible.Location = new System.Drawing.Point( 391, 284 );
            this.labelStatusResponsible.Name = "labelStatusResponsible";
            this.labelStatusResponsible.Size = new System.Drawing.Size( 173, 14 );
            this.labelStatusResponsible.TabIndex = 67;
            this.labelStatusResponsible.Text = "Verantwortliche";
            this.labelStatusResponsible.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxNeueBestimmung
            // 
            this.groupBoxNeueBestimmung.Controls.Add( this.tableLayoutPanelNeueBestimmung );
            this.groupBoxNeueBestimmung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxNeueBestimmung.Enabled = false;
            this.groupBoxNeueBestimmung.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.groupBoxNeueBestimmung.Location = new System.Drawing.Point( 3, 462 );
            this.groupBoxNeueBestimmung.Name = "groupBoxNeueBestimmung";
            this.groupBoxNeueBestimmung.Size = new System.Drawing.Size( 362, 147 );
            this.groupBoxNeueBestimmung.TabIndex = 2;
            this.groupBoxNeueBestimmung.TabStop = false;
            this.groupBoxNeueBestimmung.Text = "Neue Bestimmung";
            // 
            // tableLayoutPanelNeueBestimmung
            // 
            this.tableLayoutPanelNeueBestimmung.ColumnCount = 3;
            this.tableLayoutPanelNeueBestimmung.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanelNeueBestimmung.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanelNeueBestimmung.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanelNeueBestimmung.Controls.Add( this.buttonNewIdent, 0, 3 );
            this.tableLayoutPanelNeueBestimmung.Controls.Add( this.labelNewIdentNotes, 0, 2 );
            this.tableLayoutPanelNeueBestimmung.Controls.Add( this.textBoxNewIdentNotes, 1, 2 );
            this.tableLayoutPanelNeueBestimmung.Controls.Add( this.comboBoxNewIdent, 0, 0 );
            this.tableLayoutPanelNeueBestimmung.Controls.Add( this.buttonNewIdentForAll, 2, 3 );
            this.tableLayoutPanelNeueBestimmung.Controls.Add( this.labelNewIdentifier, 0, 1 );
            this.tableLayoutPanelNeueBestimmung.Controls.Add( this.textBoxNewIdentifier, 1, 1 );
            this.tableLayoutPanelNeueBestimmung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelNeueBestimmung.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tableLayoutPanelNeueBestimmung.Location = new System.Drawing.Point( 3, 16 );
            this.tableLayoutPanelNeueBestimmung.Name = "tableLayoutPanelNeueBestimmung";
            this.tableLayoutPanelNeueBestimmung.RowCount = 4;
            this.tableLayoutPanelNeueBestimmung.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelNeueBestimmung.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelNeueBestimmung.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanelNeueBestimmung.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelNeueBestimmung.Size = new System.Drawing.Size( 356, 128 );
            this.tableLayoutPanelNeueBestimmung.TabIndex = 0;
            // 
            // buttonNewIdent
            // 
            this.buttonNewIdent.AutoSize = true;
            this.buttonNewIdent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelNeueBestimmung.SetColumnSpan( this.buttonNewIdent, 2 );
            this.buttonNewIdent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonNewIdent.ForeColor = System.Drawing.Color.Blue;
            this.buttonNewIdent.Location = new System.Drawing.Point( 3, 102 );
            this.buttonNewIdent.Name = "buttonNewIdent";
            this.buttonNewIdent.Size = new System.Drawing.Size( 177, 23 );
            this.buttonNewIdent.TabIndex = 29;
            this.buttonNewIdent.Text = "Eintragen";
            this.toolTip.SetToolTip(this.buttonNewIdent, "Hiermit wird die neue Bestimmung eingetragen");
            this.buttonNewIdent.UseVisualStyleBackColor = true;
            this.buttonNewIdent.Click += new System.EventHandler( this.buttonNewIdent_Click );
            // 
            // labelNewIdentNotes
            // 
            this.labelNewIdentNotes.AutoSize = true;
            this.labelNewIdentNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNewIdentNotes.Location = new System.Drawing.Point( 3, 49 );
            this.labelNewIdentNotes.Margin = new System.Windows.Forms.Padding( 3, 4, 0, 0 );
            this.labelNewIdentNotes.Name = "labelNewIdentNotes";
            this.labelNewIdentNotes.Size = new System.Drawing.Size( 55, 50 );
            this.labelNewIdentNotes.TabIndex = 30;
            this.labelNewIdentNotes.Text = "Anmerk.:";
            this.labelNewIdentNotes.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxNewIdentNotes
            // 
            this.tableLayoutPanelNeueBestimmung.SetColumnSpan( this.textBoxNewIdentNotes, 2 );
            this.textBoxNewIdentNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxNewIdentNotes.Location = new System.Drawing.Point( 58, 46 );
            this.textBoxNewIdentNotes.Margin = new System.Windows.Forms.Padding( 0, 1, 3, 3 );
            this.textBoxNewIdentNotes.Multiline = true;
            this.textBoxNewIdentNotes.Name = "textBoxNewIdentNotes";
            this.textBoxNewIdentNotes.Size = new System.Drawing.Size( 295, 50 );
            this.textBoxNewIdentNotes.TabIndex = 28;
            this.toolTip.SetToolTip(this.textBoxNewIdentNotes, "Falls die neue Bestimmung mit einer Anmerkung versehen werden soll, diese bitte hi" +
        "er eintragen");
            // 
            // comboBoxNewIdent
            // 
            this.tableLayoutPanelNeueBestimmung.SetColumnSpan( this.comboBoxNewIdent, 3 );
            this.comboBoxNewIdent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxNewIdent.FormattingEnabled = true;
            this.comboBoxNewIdent.Location = new System.Drawing.Point( 3, 3 );
            this.comboBoxNewIdent.Margin = new System.Windows.Forms.Padding( 3, 3, 3, 0 );
            this.comboBoxNewIdent.Name = "comboBoxNewIdent";
            this.comboBoxNewIdent.Size = new System.Drawing.Size( 350, 21 );
            this.comboBoxNewIdent.TabIndex = 27;
            this.toolTip.SetToolTip(this.comboBoxNewIdent, "Bitte die ersten Zeichen des taxonomischen Namens eingeben und dann aus der Liste" +
        " den Namen auswählen (sie können als Platzhalter das %-Zeichen verwenden)");
            this.comboBoxNewIdent.DropDown += new System.EventHandler( this.comboBoxNewIdent_DropDown );
            // 
            // buttonNewIdentForAll
            // 
            this.buttonNewIdentForAll.AutoSize = true;
            this.buttonNewIdentForAll.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonNewIdentForAll.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonNewIdentForAll.ForeColor = System.Drawing.Color.Blue;
            this.buttonNewIdentForAll.Location = new System.Drawing.Point( 186, 102 );
            this.buttonNewIdentForAll.Name = "buttonNewIdentForAll";
            this.buttonNewIdentForAll.Size = new System.Drawing.Size( 167, 23 );
            this.buttonNewIdentForAll.TabIndex = 31;
            this.buttonNewIdentForAll.Text = "Für alle ausgewählten eintragen";
            this.toolTip.SetToolTip(this.buttonNewIdentForAll, "Hiermit wird für alle in der der Liste gewählten Funde die neue Bestimmung einget" +
        "ragen");
            this.buttonNewIdentForAll.UseVisualStyleBackColor = true;
            this.buttonNewIdentForAll.Click += new System.EventHandler( this.buttonNewIdentForAll_Click );
            // 
            // labelNewIdentifier
            // 
            this.labelNewIdentifier.AutoSize = true;
            this.labelNewIdentifier.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNewIdentifier.Location = new System.Drawing.Point( 0, 24 );
            this.labelNewIdentifier.Margin = new System.Windows.Forms.Padding( 0 );
            this.labelNewIdentifier.Name = "labelNewIdentifier";
            this.labelNewIdentifier.Size = new System.Drawing.Size( 58, 21 );
            this.labelNewIdentifier.TabIndex = 32;
            this.labelNewIdentifier.Text = "Bestimmer:";
            this.labelNewIdentifier.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxNewIdentifier
            // 
            this.tableLayoutPanelNeueBestimmung.SetColumnSpan( this.textBoxNewIdentifier, 2 );
            this.textBoxNewIdentifier.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxNewIdentifier.Location = new System.Drawing.Point( 58, 25 );
            this.textBoxNewIdentifier.Margin = new System.Windows.Forms.Padding( 0, 1, 3, 0 );
            this.textBoxNewIdentifier.Name = "textBoxNewIdentifier";
            this.textBoxNewIdentifier.Size = new System.Drawing.Size( 295, 20 );
            this.textBoxNewIdentifier.TabIndex = 33;
            // 
            // groupBoxNeuerStatus
            // 
            this.groupBoxNeuerStatus.Controls.Add( this.tableLayoutPanelNeuerStatus );
            this.groupBoxNeuerStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxNeuerStatus.Enabled = false;
            this.groupBoxNeuerStatus.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.groupBoxNeuerStatus.Location = new System.Drawing.Point( 391, 462 );
            this.groupBoxNeuerStatus.Name = "groupBoxNeuerStatus";
            this.groupBoxNeuerStatus.Size = new System.Drawing.Size( 185, 147 );
            this.groupBoxNeuerStatus.TabIndex = 3;
            this.groupBoxNeuerStatus.TabStop = false;
            this.groupBoxNeuerStatus.Text = "Neuer Status";
            // 
            // tableLayoutPanelNeuerStatus
            // 
            this.tableLayoutPanelNeuerStatus.ColumnCount = 3;
            this.tableLayoutPanelNeuerStatus.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanelNeuerStatus.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanelNeuerStatus.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanelNeuerStatus.Controls.Add( this.buttonStatusNeu, 0, 3 );
            this.tableLayoutPanelNeuerStatus.Controls.Add( this.labelStatusNeuNotes, 0, 1 );
            this.tableLayoutPanelNeuerStatus.Controls.Add( this.textBoxStatusNeuNotes, 1, 1 );
            this.tableLayoutPanelNeuerStatus.Controls.Add( this.comboBoxStatusNeu, 0, 0 );
            this.tableLayoutPanelNeuerStatus.Controls.Add( this.buttonStatusNeuAlle, 2, 3 );
            this.tableLayoutPanelNeuerStatus.Controls.Add( this.labelStatusNeuResponsible, 0, 2 );
            this.tableLayoutPanelNeuerStatus.Controls.Add( this.comboBoxStatusNeuResponsible, 1, 2 );
            this.tableLayoutPanelNeuerStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelNeuerStatus.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tableLayoutPanelNeuerStatus.Location = new System.Drawing.Point( 3, 16 );
            this.tableLayoutPanelNeuerStatus.Name = "tableLayoutPanelNeuerStatus";
            this.tableLayoutPanelNeuerStatus.RowCount = 4;
            this.tableLayoutPanelNeuerStatus.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelNeuerStatus.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanelNeuerStatus.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelNeuerStatus.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelNeuerStatus.Size = new System.Drawing.Size( 179, 128 );
            this.tableLayoutPanelNeuerStatus.TabIndex = 0;
            // 
            // buttonStatusNeu
            // 
            this.buttonStatusNeu.AutoSize = true;
            this.buttonStatusNeu.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelNeuerStatus.SetColumnSpan( this.buttonStatusNeu, 2 );
            this.buttonStatusNeu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonStatusNeu.ForeColor = System.Drawing.Color.Blue;
            this.buttonStatusNeu.Location = new System.Drawing.Point( 3, 102 );
            this.buttonStatusNeu.Name = "buttonStatusNeu";
            this.buttonStatusNeu.Size = new System.Drawing.Size( 72, 23 );
            this.buttonStatusNeu.TabIndex = 32;
            this.buttonStatusNeu.Text = "Eintragen";
            this.toolTip.SetToolTip(this.buttonStatusNeu, "Hiermit wird der neue Status eingetragen");
            this.buttonStatusNeu.UseVisualStyleBackColor = true;
            this.buttonStatusNeu.Click += new System.EventHandler( this.buttonStatusNeu_Click );
            // 
            // labelStatusNeuNotes
            // 
            this.labelStatusNeuNotes.AutoSize = true;
            this.labelStatusNeuNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelStatusNeuNotes.Location = new System.Drawing.Point( 3, 28 );
            this.labelStatusNeuNotes.Margin = new System.Windows.Forms.Padding( 3, 4, 0, 0 );
            this.labelStatusNeuNotes.Name = "labelStatusNeuNotes";
            this.labelStatusNeuNotes.Size = new System.Drawing.Size( 49, 50 );
            this.labelStatusNeuNotes.TabIndex = 35;
            this.labelStatusNeuNotes.Text = "Anmerk.:";
            // 
            // textBoxStatusNeuNotes
            // 
            this.tableLayoutPanelNeuerStatus.SetColumnSpan( this.textBoxStatusNeuNotes, 2 );
            this.textBoxStatusNeuNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxStatusNeuNotes.Location = new System.Drawing.Point( 52, 25 );
            this.textBoxStatusNeuNotes.Margin = new System.Windows.Forms.Padding( 0, 1, 3, 3 );
            this.textBoxStatusNeuNotes.Multiline = true;
            this.textBoxStatusNeuNotes.Name = "textBoxStatusNeuNotes";
            this.textBoxStatusNeuNotes.Size = new System.Drawing.Size( 124, 50 );
            this.textBoxStatusNeuNotes.TabIndex = 34;
            this.toolTip.SetToolTip(this.textBoxStatusNeuNotes, "Falls der neue Status mit einer Anmerkung versehen werden soll, diese bitte hier " +
        "eintragen");
            // 
            // comboBoxStatusNeu
            // 
            this.tableLayoutPanelNeuerStatus.SetColumnSpan( this.comboBoxStatusNeu, 3 );
            this.comboBoxStatusNeu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxStatusNeu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStatusNeu.FormattingEnabled = true;
            this.comboBoxStatusNeu.Location = new System.Drawing.Point( 3, 3 );
            this.comboBoxStatusNeu.Margin = new System.Windows.Forms.Padding( 3, 3, 3, 0 );
            this.comboBoxStatusNeu.Name = "comboBoxStatusNeu";
            this.comboBoxStatusNeu.Size = new System.Drawing.Size( 173, 21 );
            this.comboBoxStatusNeu.TabIndex = 33;
            this.toolTip.SetToolTip(this.comboBoxStatusNeu, "Den neuen Status bitte aus der Liste auswählen");
            this.comboBoxStatusNeu.DropDown += new System.EventHandler( this.comboBoxStatusNeu_DropDown );
            // 
            // buttonStatusNeuAlle
            // 
            this.buttonStatusNeuAlle.AutoSize = true;
            this.buttonStatusNeuAlle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonStatusNeuAlle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonStatusNeuAlle.ForeColor = System.Drawing.Color.Blue;
            this.buttonStatusNeuAlle.Location = new System.Drawing.Point( 81, 102 );
            this.buttonStatusNeuAlle.Name = "buttonStatusNeuAlle";
            this.buttonStatusNeuAlle.Size = new System.Drawing.Size( 95, 23 );
            this.buttonStatusNeuAlle.TabIndex = 36;
            this.buttonStatusNeuAlle.Text = "Für ausgewählte";
            this.toolTip.SetToolTip(this.buttonStatusNeuAlle, "Hiermit wird für alle ausgewählten Fund der neue Status eingetragen");
            this.buttonStatusNeuAlle.UseVisualStyleBackColor = true;
            this.buttonStatusNeuAlle.Click += new System.EventHandler( this.buttonStatusNeuAlle_Click );
            // 
            // labelStatusNeuResponsible
            // 
            this.labelStatusNeuResponsible.AutoSize = true;
            this.labelStatusNeuResponsible.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelStatusNeuResponsible.Location = new System.Drawing.Point( 0, 78 );
            this.labelStatusNeuResponsible.Margin = new System.Windows.Forms.Padding( 0 );
            this.labelStatusNeuResponsible.Name = "labelStatusNeuResponsible";
            this.labelStatusNeuResponsible.Size = new System.Drawing.Size( 52, 21 );
            this.labelStatusNeuResponsible.TabIndex = 37;
            this.labelStatusNeuResponsible.Text = "Verantw.:";
            this.labelStatusNeuResponsible.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxStatusNeuResponsible
            // 
            this.tableLayoutPanelNeuerStatus.SetColumnSpan( this.comboBoxStatusNeuResponsible, 2 );
            this.comboBoxStatusNeuResponsible.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxStatusNeuResponsible.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStatusNeuResponsible.FormattingEnabled = true;
            this.comboBoxStatusNeuResponsible.Location = new System.Drawing.Point( 52, 78 );
            this.comboBoxStatusNeuResponsible.Margin = new System.Windows.Forms.Padding( 0, 0, 3, 0 );
            this.comboBoxStatusNeuResponsible.Name = "comboBoxStatusNeuResponsible";
            this.comboBoxStatusNeuResponsible.Size = new System.Drawing.Size( 124, 21 );
            this.comboBoxStatusNeuResponsible.TabIndex = 38;
            this.comboBoxStatusNeuResponsible.DropDown += new System.EventHandler( this.comboBoxStatusNeuResponsible_DropDown );
            // 
            // groupBoxFalscheBestimmungKorrigieren
            // 
            this.tableLayoutPanelDaten.SetColumnSpan( this.groupBoxFalscheBestimmungKorrigieren, 3 );
            this.groupBoxFalscheBestimmungKorrigieren.Controls.Add( this.tableLayoutPanelFalscheBestimmungKorrigieren );
            this.groupBoxFalscheBestimmungKorrigieren.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxFalscheBestimmungKorrigieren.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.groupBoxFalscheBestimmungKorrigieren.Location = new System.Drawing.Point( 3, 615 );
            this.groupBoxFalscheBestimmungKorrigieren.Name = "groupBoxFalscheBestimmungKorrigieren";
            this.groupBoxFalscheBestimmungKorrigieren.Size = new System.Drawing.Size( 573, 95 );
            this.groupBoxFalscheBestimmungKorrigieren.TabIndex = 4;
            this.groupBoxFalscheBestimmungKorrigieren.TabStop = false;
            this.groupBoxFalscheBestimmungKorrigieren.Text = "Falsche Bestimmung korrigieren (vorherige wird mit Status \"- = kommt hier nicht vo" +
    "r ...\" abgelegt)";
            this.groupBoxFalscheBestimmungKorrigieren.Visible = false;
            // 
            // tableLayoutPanelFalscheBestimmungKorrigieren
            // 
            this.tableLayoutPanelFalscheBestimmungKorrigieren.ColumnCount = 4;
            this.tableLayoutPanelFalscheBestimmungKorrigieren.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanelFalscheBestimmungKorrigieren.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 70F ) );
            this.tableLayoutPanelFalscheBestimmungKorrigieren.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 30F ) );
            this.tableLayoutPanelFalscheBestimmungKorrigieren.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanelFalscheBestimmungKorrigieren.Controls.Add( this.comboBoxFalscheBestimmungKorrigierenBestimmung, 0, 1 );
            this.tableLayoutPanelFalscheBestimmungKorrigieren.Controls.Add( this.comboBoxFalscheBestimmungKorrigierenStatus, 2, 1 );
            this.tableLayoutPanelFalscheBestimmungKorrigieren.Controls.Add( this.labelFalscheBestimmungKorrigierenBestimmung, 0, 0 );
            this.tableLayoutPanelFalscheBestimmungKorrigieren.Controls.Add( this.labelFalscheBestimmungKorrigierenStatus, 2, 0 );
            this.tableLayoutPanelFalscheBestimmungKorrigieren.Controls.Add( this.labelFalscheBestimmungKorrigierenAnmerkung, 0, 3 );
            this.tableLayoutPanelFalscheBestimmungKorrigieren.Controls.Add( this.textBoxFalscheBestimmungKorrigierenAnmerkungBestimmung, 1, 3 );
            this.tableLayoutPanelFalscheBestimmungKorrigieren.Controls.Add( this.textBoxAnmerkungStatus, 2, 3 );
            this.tableLayoutPanelFalscheBestimmungKorrigieren.Controls.Add( this.buttonFalscheBestimmungKorrigierenEintragen, 3, 0 );
            this.tableLayoutPanelFalscheBestimmungKorrigieren.Controls.Add( this.buttonFalscheBestimmungKorrigierenFuerAusgewaehlte, 3, 2 );
            this.tableLayoutPanelFalscheBestimmungKorrigieren.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFalscheBestimmungKorrigieren.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tableLayoutPanelFalscheBestimmungKorrigieren.Location = new System.Drawing.Point( 3, 16 );
            this.tableLayoutPanelFalscheBestimmungKorrigieren.Name = "tableLayoutPanelFalscheBestimmungKorrigieren";
            this.tableLayoutPanelFalscheBestimmungKorrigieren.RowCount = 4;
            this.tableLayoutPanelFalscheBestimmungKorrigieren.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelFalscheBestimmungKorrigieren.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelFalscheBestimmungKorrigieren.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanelFalscheBestimmungKorrigieren.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanelFalscheBestimmungKorrigieren.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
            this.tableLayoutPanelFalscheBestimmungKorrigieren.Size = new System.Drawing.Size( 567, 76 );
            this.tableLayoutPanelFalscheBestimmungKorrigieren.TabIndex = 0;
            // 
            // comboBoxFalscheBestimmungKorrigierenBestimmung
            // 
            this.tableLayoutPanelFalscheBestimmungKorrigieren.SetColumnSpan( this.comboBoxFalscheBestimmungKorrigierenBestimmung, 2 );
            this.comboBoxFalscheBestimmungKorrigierenBestimmung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxFalscheBestimmungKorrigierenBestimmung.FormattingEnabled = true;
            this.comboBoxFalscheBestimmungKorrigierenBestimmung.Location = new System.Drawing.Point( 3, 16 );
            this.comboBoxFalscheBestimmungKorrigierenBestimmung.Name = "comboBoxFalscheBestimmungKorrigierenBestimmung";
            this.tableLayoutPanelFalscheBestimmungKorrigieren.SetRowSpan( this.comboBoxFalscheBestimmungKorrigierenBestimmung, 2 );
            this.comboBoxFalscheBestimmungKorrigierenBestimmung.Size = new System.Drawing.Size( 345, 21 );
            this.comboBoxFalscheBestimmungKorrigierenBestimmung.TabIndex = 0;
            this.comboBoxFalscheBestimmungKorrigierenBestimmung.DropDown += new System.EventHandler( this.comboBoxFalscheBestimmungKorrigierenBestimmung_DropDown );
            // 
            // comboBoxFalscheBestimmungKorrigierenStatus
            // 
            this.comboBoxFalscheBestimmungKorrigierenStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFalscheBestimmungKorrigierenStatus.FormattingEnabled = true;
            this.comboBoxFalscheBestimmungKorrigierenStatus.Location = new System.Drawing.Point( 354, 16 );
            this.comboBoxFalscheBestimmungKorrigierenStatus.Name = "comboBoxFalscheBestimmungKorrigierenStatus";
            this.tableLayoutPanelFalscheBestimmungKorrigieren.SetRowSpan( this.comboBoxFalscheBestimmungKorrigierenStatus, 2 );
            this.comboBoxFalscheBestimmungKorrigierenStatus.Size = new System.Drawing.Size( 114, 21 );
            this.comboBoxFalscheBestimmungKorrigierenStatus.TabIndex = 1;
            this.comboBoxFalscheBestimmungKorrigierenStatus.DropDown += new System.EventHandler( this.comboBoxFalscheBestimmungKorrigierenStatus_DropDown );
            // 
            // labelFalscheBestimmungKorrigierenBestimmung
            // 
            this.labelFalscheBestimmungKorrigierenBestimmung.AutoSize = true;
            this.labelFalscheBestimmungKorrigierenBestimmung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFalscheBestimmungKorrigierenBestimmung.Location = new System.Drawing.Point( 3, 0 );
            this.labelFalscheBestimmungKorrigierenBestimmung.Name = "labelFalscheBestimmungKorrigierenBestimmung";
            this.labelFalscheBestimmungKorrigierenBestimmung.Size = new System.Drawing.Size( 64, 13 );
            this.labelFalscheBestimmungKorrigierenBestimmung.TabIndex = 2;
            this.labelFalscheBestimmungKorrigierenBestimmung.Text = "Bestimmung";
            // 
            // labelFalscheBestimmungKorrigierenStatus
            // 
            this.labelFalscheBestimmungKorrigierenStatus.AutoSize = true;
            this.labelFalscheBestimmungKorrigierenStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFalscheBestimmungKorrigierenStatus.Location = new System.Drawing.Point( 354, 0 );
            this.labelFalscheBestimmungKorrigierenStatus.Name = "labelFalscheBestimmungKorrigierenStatus";
            this.labelFalscheBestimmungKorrigierenStatus.Size = new System.Drawing.Size( 114, 13 );
            this.labelFalscheBestimmungKorrigierenStatus.TabIndex = 3;
            this.labelFalscheBestimmungKorrigierenStatus.Text = "Status";
            // 
            // labelFalscheBestimmungKorrigierenAnmerkung
            // 
            this.labelFalscheBestimmungKorrigierenAnmerkung.AutoSize = true;
            this.labelFalscheBestimmungKorrigierenAnmerkung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFalscheBestimmungKorrigierenAnmerkung.Location = new System.Drawing.Point( 3, 40 );
            this.labelFalscheBestimmungKorrigierenAnmerkung.Name = "labelFalscheBestimmungKorrigierenAnmerkung";
            this.labelFalscheBestimmungKorrigierenAnmerkung.Size = new System.Drawing.Size( 64, 36 );
            this.labelFalscheBestimmungKorrigierenAnmerkung.TabIndex = 4;
            this.labelFalscheBestimmungKorrigierenAnmerkung.Text = "Anmerkung";
            this.labelFalscheBestimmungKorrigierenAnmerkung.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxFalscheBestimmungKorrigierenAnmerkungBestimmung
            // 
            this.textBoxFalscheBestimmungKorrigierenAnmerkungBestimmung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxFalscheBestimmungKorrigierenAnmerkungBestimmung.Location = new System.Drawing.Point( 73, 43 );
            this.textBoxFalscheBestimmungKorrigierenAnmerkungBestimmung.Multiline = true;
            this.textBoxFalscheBestimmungKorrigierenAnmerkungBestimmung.Name = "textBoxFalscheBestimmungKorrigierenAnmerkungBestimmung";
            this.textBoxFalscheBestimmungKorrigierenAnmerkungBestimmung.Size = new System.Drawing.Size( 275, 30 );
            this.textBoxFalscheBestimmungKorrigierenAnmerkungBestimmung.TabIndex = 5;
            // 
            // textBoxAnmerkungStatus
            // 
            this.textBoxAnmerkungStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxAnmerkungStatus.Location = new System.Drawing.Point( 354, 43 );
            this.textBoxAnmerkungStatus.Multiline = true;
            this.textBoxAnmerkungStatus.Name = "textBoxAnmerkungStatus";
            this.textBoxAnmerkungStatus.Size = new System.Drawing.Size( 114, 30 );
            this.textBoxAnmerkungStatus.TabIndex = 6;
            // 
            // buttonFalscheBestimmungKorrigierenEintragen
            // 
            this.buttonFalscheBestimmungKorrigierenEintragen.AutoSize = true;
            this.buttonFalscheBestimmungKorrigierenEintragen.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonFalscheBestimmungKorrigierenEintragen.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonFalscheBestimmungKorrigierenEintragen.ForeColor = System.Drawing.Color.Red;
            this.buttonFalscheBestimmungKorrigierenEintragen.Location = new System.Drawing.Point( 471, 0 );
            this.buttonFalscheBestimmungKorrigierenEintragen.Margin = new System.Windows.Forms.Padding( 0 );
            this.buttonFalscheBestimmungKorrigierenEintragen.Name = "buttonFalscheBestimmungKorrigierenEintragen";
            this.tableLayoutPanelFalscheBestimmungKorrigieren.SetRowSpan( this.buttonFalscheBestimmungKorrigierenEintragen, 2 );
            this.buttonFalscheBestimmungKorrigierenEintragen.Size = new System.Drawing.Size( 96, 23 );
            this.buttonFalscheBestimmungKorrigierenEintragen.TabIndex = 7;
            this.buttonFalscheBestimmungKorrigierenEintragen.Text = "Eintragen";
            this.buttonFalscheBestimmungKorrigierenEintragen.UseVisualStyleBackColor = true;
            this.buttonFalscheBestimmungKorrigierenEintragen.Click += new System.EventHandler( this.buttonFalscheBestimmungKorrigierenEintragen_Click );
            // 
            // buttonFalscheBestimmungKorrigierenFuerAusgewaehlte
            // 
            this.buttonFalscheBestimmungKorrigierenFuerAusgewaehlte.AutoSize = true;
            this.buttonFalscheBestimmungKorrigierenFuerAusgewaehlte.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonFalscheBestimmungKorrigierenFuerAusgewaehlte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonFalscheBestimmungKorrigierenFuerAusgewaehlte.ForeColor = System.Drawing.Color.Red;
            this.buttonFalscheBestimmungKorrigierenFuerAusgewaehlte.Location = new System.Drawing.Point( 471, 26 );
            this.buttonFalscheBestimmungKorrigierenFuerAusgewaehlte.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 3 );
            this.buttonFalscheBestimmungKorrigierenFuerAusgewaehlte.Name = "buttonFalscheBestimmungKorrigierenFuerAusgewaehlte";
            this.tableLayoutPanelFalscheBestimmungKorrigieren.SetRowSpan( this.buttonFalscheBestimmungKorrigierenFuerAusgewaehlte, 2 );
            this.buttonFalscheBestimmungKorrigierenFuerAusgewaehlte.Size = new System.Drawing.Size( 96, 47 );
            this.buttonFalscheBestimmungKorrigierenFuerAusgewaehlte.TabIndex = 8;
            this.buttonFalscheBestimmungKorrigierenFuerAusgewaehlte.Text = "Für ausgewählte";
            this.buttonFalscheBestimmungKorrigierenFuerAusgewaehlte.UseVisualStyleBackColor = true;
            this.buttonFalscheBestimmungKorrigierenFuerAusgewaehlte.Click += new System.EventHandler( this.buttonFalscheBestimmungKorrigierenFuerAusgewaehlte_Click );
            // 
            // buttonDatensatzKopieren
            // 
            this.tableLayoutPanelDaten.SetColumnSpan( this.buttonDatensatzKopieren, 3 );
            this.buttonDatensatzKopieren.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonDatensatzKopieren.Image = ((System.Drawing.Image)(resources.GetObject("buttonDatensatzKopieren.Image")));
            this.buttonDatensatzKopieren.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDatensatzKopieren.Location = new System.Drawing.Point( 3, 716 );
            this.buttonDatensatzKopieren.Name = "buttonDatensatzKopieren";
            this.buttonDatensatzKopieren.Size = new System.Drawing.Size( 573, 27 );
            this.buttonDatensatzKopieren.TabIndex = 5;
            this.buttonDatensatzKopieren.Text = "Datensatz kopieren bzw. neuen Datensatz anlegen";
            this.buttonDatensatzKopieren.UseVisualStyleBackColor = true;
            this.buttonDatensatzKopieren.Click += new System.EventHandler( this.buttonDatensatzKopieren_Click );
            // 
            // collectionEventTableAdapter
            // 
            this.collectionEventTableAdapter.ClearBeforeFill = true;
            // 
            // collectionAgentTableAdapter
            // 
            this.collectionAgentTableAdapter.ClearBeforeFill = true;
            // 
            // collectionSpecimenTableAdapter
            // 
            this.collectionSpecimenTableAdapter.ClearBeforeFill = true;
            // 
            // lastIdentificationTableAdapter
            // 
            this.lastIdentificationTableAdapter.ClearBeforeFill = true;
            // 
            // identificationTableAdapter
            // 
            this.identificationTableAdapter.ClearBeforeFill = true;
            // 
            // collectionTableAdapter
            // 
            this.collectionTableAdapter.ClearBeforeFill = true;
            // 
            // identificationUnitAnalysis1TableAdapter
            // 
            this.identificationUnitAnalysis1TableAdapter.ClearBeforeFill = true;
            // 
            // identificationUnitAnalysisTableAdapter
            // 
            this.identificationUnitAnalysisTableAdapter.ClearBeforeFill = true;
            // 
            // collectionEventLocalisationTableAdapter
            // 
            this.collectionEventLocalisationTableAdapter.ClearBeforeFill = true;
            // 
            // collectionSpecimenReferenceTableAdapter
            // 
            this.collectionSpecimenReferenceTableAdapter.ClearBeforeFill = true;
            // 
            // collectionEventLocalisationToponymTableAdapter
            // 
            this.collectionEventLocalisationToponymTableAdapter.ClearBeforeFill = true;
            // 
            // FormBayernFlora
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 838, 746 );
            this.Controls.Add( this.splitContainerMain );
            this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
            this.MinimumSize = new System.Drawing.Size( 854, 550 );
            this.Name = "FormBayernFlora";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bayern Flora";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.FormBayernFlora_FormClosing );
            this.Load += new System.EventHandler( this.FormBayernFlora_Load );
            this.splitContainerMain.Panel1.ResumeLayout( false );
            this.splitContainerMain.Panel2.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.splitContainerMain ) ).EndInit();
            this.splitContainerMain.ResumeLayout( false );
            this.tableLayoutPanelSuche.ResumeLayout( false );
            this.tableLayoutPanelSuche.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.numericUpDownFontSize ) ).EndInit();
            this.tableLayoutPanelDaten.ResumeLayout( false );
            this.groupBoxDetails.ResumeLayout( false );
            this.tableLayoutPanelDetails.ResumeLayout( false );
            this.tableLayoutPanelDetails.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.collectionEventBindingSource ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.dataSetFund ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.collectionSpecimenBindingSource ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.collectionSpecimenReferenceBindingSource ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.lastIdentificationBindingSource ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.collectionBindingSource ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.identificationBindingSource ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.identificationUnitAnalysis1BindingSource ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.identificationUnitAnalysisBindingSource ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.collectionAgentBindingSource ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.collectionEventLocalisationBindingSource ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.collectionEventLocalisationToponymBindingSource ) ).EndInit();
            this.groupBoxNeueBestimmung.ResumeLayout( false );
            this.tableLayoutPanelNeueBestimmung.ResumeLayout( false );
            this.tableLayoutPanelNeueBestimmung.PerformLayout();
            this.groupBoxNeuerStatus.ResumeLayout( false );
            this.tableLayoutPanelNeuerStatus.ResumeLayout( false );
            this.tableLayoutPanelNeuerStatus.PerformLayout();
            this.groupBoxFalscheBestimmungKorrigieren.ResumeLayout( false );
            this.tableLayoutPanelFalscheBestimmungKorrigieren.ResumeLayout( false );
            this.tableLayoutPanelFalscheBestimmungKorrigieren.PerformLayout();
            this.ResumeLayout( false );

        }

        #endregion

        private System.Windows.Forms.Label labelTaxon;
        private System.Windows.Forms.ComboBox comboBoxTaxon;
        private System.Windows.Forms.CheckBox checkBoxSynonyms;
        private System.Windows.Forms.ListBox listBoxTaxa;
        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSuche;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDaten;
        private System.Windows.Forms.GroupBox groupBoxDetails;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDetails;
        private System.Windows.Forms.Button buttonSuche;
        private System.Windows.Forms.Label labelProject;
        private System.Windows.Forms.ComboBox comboBoxProject;
        private System.Windows.Forms.Label labelTK;
        private System.Windows.Forms.ComboBox comboBoxTK;
        private System.Windows.Forms.Label labelResult;
        private System.Windows.Forms.CheckBox checkBoxHierarchy;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.ComboBox comboBoxStatus;
        private System.Windows.Forms.Label labelTest;
        private System.Windows.Forms.Button buttonSippen;
        private System.Windows.Forms.Button buttonWartung;
        private System.Windows.Forms.Label labelLocality;
        private System.Windows.Forms.TextBox textBoxLocality;
        private System.Windows.Forms.Label labelDatumBis;
        private System.Windows.Forms.Label labelIdent1;
        private System.Windows.Forms.Label labelDatum;
        private System.Windows.Forms.Label labelLastIdent;
        private System.Windows.Forms.Label labelLetzteBestimmung;
        private System.Windows.Forms.Label labelQuelle;
        private System.Windows.Forms.Label labelReference;
        private System.Windows.Forms.Label labelNotes;
        private System.Windows.Forms.Label labelHabitat;
        private System.Windows.Forms.Label labelStatus1;
        private System.Windows.Forms.Label labelLastStatus;
        private System.Windows.Forms.TextBox textBoxHabitat;
        private System.Windows.Forms.TextBox textBoxDatumBis;
        private System.Windows.Forms.TextBox textBoxDatumVon;
        private System.Windows.Forms.TextBox textBoxQuelle;
        private System.Windows.Forms.TextBox textBoxReference;
        private System.Windows.Forms.TextBox textBoxNewIdentNotes;
        private System.Windows.Forms.TextBox textBoxNotes;
        private System.Windows.Forms.TextBox textBoxStatus1;
        private System.Windows.Forms.TextBox textBoxLastStatus;
        private System.Windows.Forms.TextBox textBoxSammlung;
        private System.Windows.Forms.Label labelSammlung;
        private System.Windows.Forms.TextBox textBoxIdent1;
        private System.Windows.Forms.TextBox textBoxLastIdent;
        private System.Windows.Forms.TextBox textBoxIdentificationNotes;
        private System.Windows.Forms.TextBox textBoxAnmerkAktStatus;
        private System.Windows.Forms.Label labelAnmerkAktStatus;
        private System.Windows.Forms.TextBox textBoxIdent1Det;
        private System.Windows.Forms.TextBox textBoxLastIdentDet;
        private System.Windows.Forms.Label labelIdent1Responible;
        private System.Windows.Forms.ComboBox comboBoxNewIdent;
        private System.Windows.Forms.Button buttonStartDC;
        private System.Windows.Forms.GroupBox groupBoxNeueBestimmung;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelNeueBestimmung;
        private System.Windows.Forms.Button buttonNewIdent;
        private System.Windows.Forms.Label labelNewIdentNotes;
        private System.Windows.Forms.Label labelNewIdentifier;
        private System.Windows.Forms.GroupBox groupBoxNeuerStatus;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelNeuerStatus;
        private System.Windows.Forms.Button buttonStatusNeu;
        private System.Windows.Forms.ComboBox comboBoxStatusNeu;
        private System.Windows.Forms.GroupBox groupBoxFalscheBestimmungKorrigieren;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFalscheBestimmungKorrigieren;
        private System.Windows.Forms.ComboBox comboBoxFalscheBestimmungKorrigierenBestimmung;
        private System.Windows.Forms.ComboBox comboBoxFalscheBestimmungKorrigierenStatus;
        private System.Windows.Forms.Label labelFalscheBestimmungKorrigierenBestimmung;
        private System.Windows.Forms.Label labelFalscheBestimmungKorrigierenStatus;
        private System.Windows.Forms.Label labelFalscheBestimmungKorrigierenAnmerkung;
        private System.Windows.Forms.TextBox textBoxFalscheBestimmungKorrigierenAnmerkungBestimmung;
        private System.Windows.Forms.TextBox textBoxAnmerkungStatus;
        private System.Windows.Forms.Button buttonFalscheBestimmungKorrigierenEintragen;
        private System.Windows.Forms.Button buttonFalscheBestimmungKorrigierenFuerAusgewaehlte;
        private System.Windows.Forms.TextBox textBoxUnitID;
        private System.Windows.Forms.Button buttonDatensatzKopieren;
        private DataSetFund dataSetFund;
        private System.Windows.Forms.BindingSource collectionEventBindingSource;
        private DataSetFundTableAdapters.CollectionEventTableAdapter collectionEventTableAdapter;
        private System.Windows.Forms.BindingSource collectionAgentBindingSource;
        private DataSetFundTableAdapters.CollectionAgentTableAdapter collectionAgentTableAdapter;
        private System.Windows.Forms.ListBox listBoxFinder;
        private System.Windows.Forms.BindingSource collectionSpecimenBindingSource;
        private DataSetFundTableAdapters.CollectionSpecimenTableAdapter collectionSpecimenTableAdapter;
        private System.Windows.Forms.BindingSource lastIdentificationBindingSource;
        private DataSetFundTableAdapters.LastIdentificationTableAdapter lastIdentificationTableAdapter;
        private System.Windows.Forms.BindingSource identificationBindingSource;
        private DataSetFundTableAdapters.IdentificationTableAdapter identificationTableAdapter;
        private System.Windows.Forms.Label labelCollector;
        private System.Windows.Forms.LinkLabel linkLabelLinkToBiB;
        private System.Windows.Forms.BindingSource collectionBindingSource;
        private DataSetFundTableAdapters.CollectionTableAdapter collectionTableAdapter;
        private System.Windows.Forms.BindingSource identificationUnitAnalysis1BindingSource;
        private System.Windows.Forms.BindingSource identificationUnitAnalysisBindingSource;
        private DataSetFundTableAdapters.IdentificationUnitAnalysis1TableAdapter identificationUnitAnalysis1TableAdapter;
        private DataSetFundTableAdapters.IdentificationUnitAnalysisTableAdapter identificationUnitAnalysisTableAdapter;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button buttonSpreadsheetMap;
        private System.Windows.Forms.Button buttonMapColor;
        private System.Windows.Forms.Button buttonMapLegende;
        private System.Windows.Forms.BindingSource collectionEventLocalisationBindingSource;
        private DataSetFundTableAdapters.CollectionEventLocalisationTableAdapter collectionEventLocalisationTableAdapter;
        private System.Windows.Forms.TextBox textBoxEventNumber;
        private System.Windows.Forms.Label labelEventNumber;
        private System.Windows.Forms.Label labelLocationAccuracy;
        private System.Windows.Forms.TextBox textBoxLocationAccuracy;
        private System.Windows.Forms.Button buttonExportTaxa;
        private System.Windows.Forms.NumericUpDown numericUpDownFontSize;
        private System.Windows.Forms.Button buttonSpecimenReference;
        private System.Windows.Forms.Button buttonLiteratur;
        private System.Windows.Forms.Label labelNotes2;
        private System.Windows.Forms.BindingSource collectionSpecimenReferenceBindingSource;
        private DataSetFundTableAdapters.CollectionSpecimenReferenceTableAdapter collectionSpecimenReferenceTableAdapter;
        private System.Windows.Forms.Button buttonExportSuche;
        private System.Windows.Forms.Label labelIdent1_b;
        private System.Windows.Forms.Label labelLastIdent_b;
        private System.Windows.Forms.Label labelToponym;
        private System.Windows.Forms.TextBox textBoxToponym;
        private System.Windows.Forms.TextBox textBoxStatusNeuNotes;
        private System.Windows.Forms.Label labelStatusNeuNotes;
        private System.Windows.Forms.BindingSource collectionEventLocalisationToponymBindingSource;
        private DataSetFundTableAdapters.CollectionEventLocalisationToponymTableAdapter collectionEventLocalisationToponymTableAdapter;
        private System.Windows.Forms.Button buttonInfo;
        private System.Windows.Forms.Button buttonDataWithhold;
        private System.Windows.Forms.Label labelDataWithhold;
        private System.Windows.Forms.Label labelQualifier;
        private System.Windows.Forms.TextBox textBoxQualifier;
        private System.Windows.Forms.Button buttonQualifier;
        private System.Windows.Forms.TextBox textBoxNewIdentifier;
        private System.Windows.Forms.TextBox textBoxStatusResponsible1;
        private System.Windows.Forms.TextBox textBoxLastStatusResponsible;
        private System.Windows.Forms.Label labelStatusResponsible;
        private System.Windows.Forms.ComboBox comboBoxStatusNeuResponsible;
        private System.Windows.Forms.Label labelStatusNeuResponsible;
        private System.Windows.Forms.Button buttonStatusNeuAlle;
        private System.Windows.Forms.Button buttonNewIdentForAll;
        private System.Windows.Forms.Button buttonExportSql;
        private System.Windows.Forms.Button buttonTimeout;
    }
}
