using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System;

public sealed partial class MainForm : Form
{
    // Required designer variable.
    private IContainer components = null;
    // Clean up any resources being used.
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
        this.msMainMenu = new MenuStrip();
        this.tsmiFile = new ToolStripMenuItem();
        this.miNew = new ToolStripMenuItem();
        this.miOpen = new ToolStripMenuItem();
        this.tssSeparator = new ToolStripSeparator();
        this.miSave = new ToolStripMenuItem();
        this.miSaveAs = new ToolStripMenuItem();
        this.toolStripSeparator = new ToolStripSeparator();
        this.miPrint = new ToolStripMenuItem();
        this.miPrintPreview = new ToolStripMenuItem();
        this.tsmiPrintSetup = new ToolStripMenuItem();
        this.toolStripSeparator4 = new ToolStripSeparator();
        this.miQuit = new ToolStripMenuItem();
        this.tsmiEdit = new ToolStripMenuItem();
        this.miUndo = new ToolStripMenuItem();
        this.miRedo = new ToolStripMenuItem();
        this.toolStripSeparator5 = new ToolStripSeparator();
        this.miCut = new ToolStripMenuItem();
        this.miCopy = new ToolStripMenuItem();
        this.miPaste = new ToolStripMenuItem();
        this.toolStripSeparator7 = new ToolStripSeparator();
        this.miAlleMarkieren = new ToolStripMenuItem();
        this.tsmiView = new ToolStripMenuItem();
        this.tbmiStandartToolBar = new ToolStripMenuItem();
        this.ssmiStatusBar = new ToolStripMenuItem();
        this.eMailToolStripMenuItem = new ToolStripMenuItem();
        this.eMailSendenToolStripMenuItem = new ToolStripMenuItem();
        this.tsmiWindow = new ToolStripMenuItem();
        this.tsmiNewWindow = new ToolStripMenuItem();
        this.tsmiCascade = new ToolStripMenuItem();
        this.tsmiTileVertical = new ToolStripMenuItem();
        this.tsmiTileHorizontal = new ToolStripMenuItem();
        this.tsmiCloseAll = new ToolStripMenuItem();
        this.tsmiArrangeIcons = new ToolStripMenuItem();
        this.tsmiHelp = new ToolStripMenuItem();
        this.tsmiHelpTopic = new ToolStripMenuItem();
        this.tsmiSearchLine = new ToolStripMenuItem();
        this.tsmiClose = new ToolStripMenuItem();
        this.toolStripSeparator3 = new ToolStripSeparator();
        this.tsmiAbout = new ToolStripMenuItem();
        this.pUserTools = new ToolStrip();
        this.btFirstWnd = new ToolStripButton();
        this.btOpenFile = new ToolStripButton();
        this.btSaveWndContent = new ToolStripButton();
        this.toolStripSeparator1 = new ToolStripSeparator();
        this.btCopy = new ToolStripButton();
        this.btPaste = new ToolStripButton();
        this.toolStripSeparator2 = new ToolStripSeparator();
        this.btHelp = new ToolStripButton();
        this.ssStatusStrip = new StatusStrip();
        this.tsslStatus = new ToolStripStatusLabel();
        this.ttToolsTips = new ToolTip(this.components);
        this.msMainMenu.SuspendLayout();
        this.pUserTools.SuspendLayout();
        this.ssStatusStrip.SuspendLayout();
        this.SuspendLayout();
        // 
        // msMainMenu
        // 
        this.msMainMenu.Items.AddRange(new ToolStripItem[] {
            this.tsmiFile,
            this.tsmiEdit,
            this.tsmiView,
            this.eMailToolStripMenuItem,
            this.tsmiWindow,
            this.tsmiHelp});
        this.msMainMenu.Location = new Point(0, 0);
        this.msMainMenu.MdiWindowListItem = this.tsmiWindow;
        this.msMainMenu.Name = "msMainMenu";
        this.msMainMenu.Size = new Size(632, 24);
        this.msMainMenu.TabIndex = 0;
        this.msMainMenu.Text = "menuStrip1";
        // 
        // tsmiFile
        // 
        this.tsmiFile.DropDownItems.AddRange(new ToolStripItem[] {
            this.miNew,
            this.miOpen,
            this.tssSeparator,
            this.miSave,
            this.miSaveAs,
            this.toolStripSeparator,
            this.miPrint,
            this.miPrintPreview,
            this.tsmiPrintSetup,
            this.toolStripSeparator4,
            this.miQuit});
        this.tsmiFile.ImageTransparentColor = SystemColors.ActiveBorder;
        this.tsmiFile.Name = "tsmiFile";
        this.tsmiFile.Size = new Size(37, 20);
        this.tsmiFile.Text = "&Datei";
        // 
        // miNew
        // 
        this.miNew.Image = (Image) resources.GetObject("miNew.Image");
        this.miNew.ImageTransparentColor = Color.Black;
        this.miNew.Name = "miNew";
        this.miNew.ShortcutKeys = Keys.N | Keys.Control;
        this.miNew.Size = new Size(146, 22);
        this.miNew.Text = "&Neu";
        this.miNew.Click += new EventHandler(NewWindow_Click);
        // 
        // miOpen
        // 
        this.miOpen.Image = (Image) resources.GetObject("miOpen.Image");
        this.miOpen.ImageTransparentColor = Color.Black;
        this.miOpen.Name = "miOpen";
        this.miOpen.ShortcutKeys = Keys.O | Keys.Control;
        this.miOpen.Size = new Size(146, 22);
        this.miOpen.Text = "Ö&ffnen...";
        this.miOpen.Click += new EventHandler(OpenFile_Click);
        // 
        // tssSeparator
        // 
        this.tssSeparator.Name = "tssSeparator";
        this.tssSeparator.Size = new Size(143, 6);
        // 
        // miSave
        // 
        this.miSave.Image = (Image) resources.GetObject("miSave.Image");
        this.miSave.ImageTransparentColor = Color.Black;
        this.miSave.Name = "miSave";
        this.miSave.ShortcutKeys = Keys.S | Keys.Control;
        this.miSave.Size = new Size(146, 22);
        this.miSave.Text = "&Speichern";
        // 
        // miSaveAs
        // 
        this.miSaveAs.Name = "miSaveAs";
        this.miSaveAs.Size = new Size(146, 22);
        this.miSaveAs.Text = "Speichern &unter...";
        this.miSaveAs.Click += new EventHandler(SaveAs_Click);
        // 
        // toolStripSeparator
        // 
        this.toolStripSeparator.Name = "toolStripSeparator";
        this.toolStripSeparator.Size = new Size(143, 6);
        // 
        // miPrint
        // 
        this.miPrint.Image = (Image) resources.GetObject("miPrint.Image");
        this.miPrint.ImageTransparentColor = Color.Black;
        this.miPrint.Name = "miPrint";
        this.miPrint.ShortcutKeys = Keys.P | Keys.Control;
        this.miPrint.Size = new Size(146, 22);
        this.miPrint.Text = "Dr&ucken...";
        // 
        // miPrintPreview
        // 
        this.miPrintPreview.Image = (Image) resources.GetObject("miPrintPreview.Image");
        this.miPrintPreview.ImageTransparentColor = Color.Black;
        this.miPrintPreview.Name = "miPrintPreview";
        this.miPrintPreview.Size = new Size(146, 22);
        this.miPrintPreview.Text = "Seiten&ansicht";
        // 
        // tsmiPrintSetup
        // 
        this.tsmiPrintSetup.Name = "tsmiPrintSetup";
        this.tsmiPrintSetup.Size = new Size(146, 22);
        this.tsmiPrintSetup.Text = "Druckein&richtung...";
        // 
        // toolStripSeparator4
        // 
        this.toolStripSeparator4.Name = "toolStripSeparator4";
        this.toolStripSeparator4.Size = new Size(143, 6);
        // 
        // miQuit
        // 
        this.miQuit.Name = "miQuit";
        this.miQuit.Size = new Size(146, 22);
        this.miQuit.Text = "Beenden";
        this.miQuit.Click += new EventHandler(Quit_Click);
        // 
        // tsmiEdit
        // 
        this.tsmiEdit.DropDownItems.AddRange(new ToolStripItem[] {
            this.miUndo,
            this.miRedo,
            this.toolStripSeparator5,
            this.miCut,
            this.miCopy,
            this.miPaste,
            this.toolStripSeparator7,
            this.miAlleMarkieren});
        this.tsmiEdit.Name = "tsmiEdit";
        this.tsmiEdit.Size = new Size(39, 20);
        this.tsmiEdit.Text = "&Edit";
        // 
        // miUndo
        // 
        this.miUndo.Image = (Image) resources.GetObject("miUndo.Image");
        this.miUndo.ImageTransparentColor = Color.Black;
        this.miUndo.Name = "miUndo";
        this.miUndo.ShortcutKeys = Keys.Z | Keys.Control;
        this.miUndo.Size = new Size(164, 22);
        this.miUndo.Text = "&Rückgängig";
        // 
        // miRedo
        // 
        this.miRedo.Image = (Image) resources.GetObject("miRedo.Image");
        this.miRedo.ImageTransparentColor = Color.Black;
        this.miRedo.Name = "miRedo";
        this.miRedo.ShortcutKeys = Keys.Y | Keys.Control;
        this.miRedo.Size = new Size(164, 22);
        this.miRedo.Text = "&Wiederherstellen";
        // 
        // toolStripSeparator5
        // 
        this.toolStripSeparator5.Name = "toolStripSeparator5";
        this.toolStripSeparator5.Size = new Size(161, 6);
        // 
        // miCut
        // 
        this.miCut.Image = (Image) resources.GetObject("miCut.Image");
        this.miCut.ImageTransparentColor = Color.Black;
        this.miCut.Name = "miCut";
        this.miCut.ShortcutKeys = Keys.X | Keys.Control;
        this.miCut.Size = new Size(164, 22);
        this.miCut.Text = "Aus&schneiden";
        this.miCut.Click += new EventHandler(Cut_Click);
        // 
        // miCopy
        // 
        this.miCopy.Image = (Image) resources.GetObject("miCopy.Image");
        this.miCopy.ImageTransparentColor = Color.Black;
        this.miCopy.Name = "miCopy";
        this.miCopy.ShortcutKeys = Keys.C | Keys.Control;
        this.miCopy.Size = new Size(164, 22);
        this.miCopy.Text = "&Kopieren";
        this.miCopy.Click += new EventHandler(Copy_Click);
        // 
        // miPaste
        // 
        this.miPaste.Image = (Image) resources.GetObject("miPaste.Image");
        this.miPaste.ImageTransparentColor = Color.Black;
        this.miPaste.Name = "miPaste";
        this.miPaste.ShortcutKeys = Keys.V | Keys.Control;
        this.miPaste.Size = new Size(164, 22);
        this.miPaste.Text = "Ein&fügen";
        this.miPaste.Click += new EventHandler(Paste_Click);
        // 
        // toolStripSeparator7
        // 
        this.toolStripSeparator7.Name = "toolStripSeparator7";
        this.toolStripSeparator7.Size = new Size(161, 6);
        // 
        // miAlleMarkieren
        // 
        this.miAlleMarkieren.Name = "miAlleMarkieren";
        this.miAlleMarkieren.ShortcutKeys = Keys.A | Keys.Control;
        this.miAlleMarkieren.Size = new Size(164, 22);
        this.miAlleMarkieren.Text = "&Alles markieren";
        // 
        // tsmiView
        // 
        this.tsmiView.DropDownItems.AddRange(new ToolStripItem[] {
            this.tbmiStandartToolBar,
            this.ssmiStatusBar});
        this.tsmiView.Name = "tsmiView";
        this.tsmiView.Size = new Size(44, 20);
        this.tsmiView.Text = "&Ansicht";
        // 
        // tbmiStandartToolBar
        // 
        this.tbmiStandartToolBar.Checked = true;
        this.tbmiStandartToolBar.CheckOnClick = true;
        this.tbmiStandartToolBar.CheckState = CheckState.Checked;
        this.tbmiStandartToolBar.Name = "tbmiStandartToolBar";
        this.tbmiStandartToolBar.Size = new Size(126, 22);
        this.tbmiStandartToolBar.Text = "&Toolbar";
        this.tbmiStandartToolBar.Click += new EventHandler(ToolBar_Click);
        // 
        // ssmiStatusBar
        // 
        this.ssmiStatusBar.Checked = true;
        this.ssmiStatusBar.CheckOnClick = true;
        this.ssmiStatusBar.CheckState = CheckState.Checked;
        this.ssmiStatusBar.Name = "ssmiStatusBar";
        this.ssmiStatusBar.Size = new Size(126, 22);
        this.ssmiStatusBar.Text = "&Statusbar";
        this.ssmiStatusBar.Click += new EventHandler(StatusBar_Click);
        // 
        // eMailToolStripMenuItem
        // 
        this.eMailToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.eMailSendenToolStripMenuItem});
        this.eMailToolStripMenuItem.Name = "eMailToolStripMenuItem";
        this.eMailToolStripMenuItem.Size = new Size(47, 20);
        this.eMailToolStripMenuItem.Text = "E-M&ail";
        // 
        // eMailSendenToolStripMenuItem
        // 
        this.eMailSendenToolStripMenuItem.Name = "eMailSendenToolStripMenuItem";
        this.eMailSendenToolStripMenuItem.Size = new Size(116, 22);
        this.eMailSendenToolStripMenuItem.Text = "&Senden";
        // 
        // tsmiWindow
        // 
        this.tsmiWindow.DropDownItems.AddRange(new ToolStripItem[] {
            this.tsmiNewWindow,
            this.tsmiCascade,
            this.tsmiTileVertical,
            this.tsmiTileHorizontal,
            this.tsmiCloseAll,
            this.tsmiArrangeIcons});
        this.tsmiWindow.Name = "tsmiWindow";
        this.tsmiWindow.Size = new Size(68, 20);
        this.tsmiWindow.Text = "&Fenster";
        // 
        // tsmiNewWindow
        // 
        this.tsmiNewWindow.Name = "tsmiNewWindow";
        this.tsmiNewWindow.Size = new Size(151, 22);
        this.tsmiNewWindow.Text = "&Neues Fenster";
        this.tsmiNewWindow.Click += new EventHandler(NewWindow_Click);
        // 
        // tsmiCascade
        // 
        this.tsmiCascade.Name = "tsmiCascade";
        this.tsmiCascade.Size = new Size(151, 22);
        this.tsmiCascade.Text = "Kaskadierend";
        this.tsmiCascade.Click += new EventHandler(Cascade_Click);
        // 
        // tsmiTileVertical
        // 
        this.tsmiTileVertical.Name = "tsmiTileVertical";
        this.tsmiTileVertical.Size = new Size(151, 22);
        this.tsmiTileVertical.Text = "Vertikal";
        this.tsmiTileVertical.Click += new EventHandler(TileVertical_Click);
        // 
        // tsmiTileHorizontal
        // 
        this.tsmiTileHorizontal.Name = "tsmiTileHorizontal";
        this.tsmiTileHorizontal.Size = new Size(151, 22);
        this.tsmiTileHorizontal.Text = "Horizontal";
        this.tsmiTileHorizontal.Click += new EventHandler(TileHorizontal_Click);
        // 
        // tsmiCloseAll
        // 
        this.tsmiCloseAll.Name = "tsmiCloseAll";
        this.tsmiCloseAll.Size = new Size(151, 22);
        this.tsmiCloseAll.Text = "Alle schliessen";
        this.tsmiCloseAll.Click += new EventHandler(CloseAll_Click);
        // 
        // tsmiArrangeIcons
        // 
        this.tsmiArrangeIcons.Name = "tsmiArrangeIcons";
        this.tsmiArrangeIcons.Size = new Size(151, 22);
        this.tsmiArrangeIcons.Text = "Symbole anordnen";
        this.tsmiArrangeIcons.Click += new EventHandler(ArrangeIcons_Click);
        // 
        // tsmiHelp
        // 
        this.tsmiHelp.DropDownItems.AddRange(new ToolStripItem[] {
            this.tsmiHelpTopic,
            this.tsmiSearchLine,
            this.tsmiClose,
            this.toolStripSeparator3,
            this.tsmiAbout});
        this.tsmiHelp.Name = "tsmiHelp";
        this.tsmiHelp.Size = new Size(44, 20);
        this.tsmiHelp.Text = "&Hilfe";
        // 
        // tsmiHelpTopic
        // 
        this.tsmiHelpTopic.Name = "tsmiHelpTopic";
        this.tsmiHelpTopic.ShortcutKeys = Keys.F1 | Keys.Control;
        this.tsmiHelpTopic.Size = new Size(168, 22);
        this.tsmiHelpTopic.Text = "&Hilfe";
        // 
        // tsmiSearchLine
        // 
        this.tsmiSearchLine.Name = "tsmiSearchLine";
        this.tsmiSearchLine.Size = new Size(168, 22);
        this.tsmiSearchLine.Text = "&Suchzeile";
        this.tsmiSearchLine.Image = (Image) resources.GetObject("btHelp.Image");
        this.tsmiSearchLine.ImageTransparentColor = Color.Black;
        // 
        // tsmiClose
        // 
        this.tsmiClose.Image = (Image) resources.GetObject("tsmiClose.Image");
        this.tsmiClose.ImageTransparentColor = Color.Black;
        this.tsmiClose.Name = "tsmiClose";
        this.tsmiClose.Size = new Size(168, 22);
        this.tsmiClose.Text = "Schliessen";
        // 
        // toolStripSeparator3
        // 
        this.toolStripSeparator3.Name = "toolStripSeparator3";
        this.toolStripSeparator3.Size = new Size(165, 6);
        // 
        // tsmiAbout
        // 
        this.tsmiAbout.Name = "tsmiAbout";
        this.tsmiAbout.Size = new Size(168, 22);
        this.tsmiAbout.Text = "&Info...";
        // 
        // pUserTools
        // 
        this.pUserTools.Items.AddRange(new ToolStripItem[] {
            this.btFirstWnd,
            this.btOpenFile,
            this.btSaveWndContent,
            this.toolStripSeparator1,
            this.btCopy,
            this.btPaste,
            this.toolStripSeparator2,
            this.btHelp});
        this.pUserTools.Location = new Point(0, 24);
        this.pUserTools.Name = "pUserTools";
        this.pUserTools.Size = new Size(632, 25);
        this.pUserTools.TabIndex = 1;
        this.pUserTools.Text = "toolStrip1";
        // 
        // btFirstWnd
        // 
        this.btFirstWnd.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.btFirstWnd.Image = (Image) resources.GetObject("btFirstWnd.Image");
        this.btFirstWnd.ImageTransparentColor = Color.Black;
        this.btFirstWnd.Name = "btFirstWnd";
        this.btFirstWnd.Size = new Size(23, 22);
        this.btFirstWnd.Text = "Neues Fenster";
        this.btFirstWnd.Click += new EventHandler(NewWindow_Click);
        // 
        // btOpenFile
        // 
        this.btOpenFile.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.btOpenFile.Image = (Image) resources.GetObject("btOpenFile.Image");
        this.btOpenFile.ImageTransparentColor = Color.Black;
        this.btOpenFile.Name = "btOpenFile";
        this.btOpenFile.Size = new Size(23, 22);
        this.btOpenFile.Text = "Öffnet eine bestehende Datei";
        this.btOpenFile.Click += new EventHandler(OpenFile_Click);
        // 
        // btSaveWndContent
        // 
        this.btSaveWndContent.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.btSaveWndContent.Image = (Image) resources.GetObject("btSaveWndContent.Image");
        this.btSaveWndContent.ImageTransparentColor = Color.Black;
        this.btSaveWndContent.Name = "btSaveWndContent";
        this.btSaveWndContent.Size = new Size(23, 22);
        this.btSaveWndContent.Text = "Schliesst das aktuelle Fenster";
        // 
        // toolStripSeparator1
        // 
        this.toolStripSeparator1.Name = "toolStripSeparator1";
        this.toolStripSeparator1.Size = new Size(6, 25);
        // 
        // btCopy
        // 
        this.btCopy.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.btCopy.Image = (Image) resources.GetObject("btCopy.Image");
        this.btCopy.ImageTransparentColor = Color.Black;
        this.btCopy.Name = "btCopy";
        this.btCopy.Size = new Size(23, 22);
        this.btCopy.Text = "Markierten Bereich kopieren";
        // 
        // btPaste
        // 
        this.btPaste.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.btPaste.Image = (Image) resources.GetObject("btPaste.Image");
        this.btPaste.ImageTransparentColor = Color.Black;
        this.btPaste.Name = "btPaste";
        this.btPaste.Size = new Size(23, 22);
        this.btPaste.Text = "Fügt aus der Zwischenablage den Inhalt ein";
        // 
        // toolStripSeparator2
        // 
        this.toolStripSeparator2.Name = "toolStripSeparator2";
        this.toolStripSeparator2.Size = new Size(6, 25);
        // 
        // btHelp
        // 
        this.btHelp.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.btHelp.Image = (Image) resources.GetObject("btHelp.Image");
        this.btHelp.ImageTransparentColor = Color.Black;
        this.btHelp.Name = "btHelp";
        this.btHelp.Size = new Size(23, 22);
        this.btHelp.Text = "Инструкция";
        // 
        // ssStatusStrip
        // 
        this.ssStatusStrip.Items.AddRange(new ToolStripItem[] {
            this.tsslStatus});
        this.ssStatusStrip.Location = new Point(0, 431);
        this.ssStatusStrip.Name = "ssStatusStrip";
        this.ssStatusStrip.Size = new Size(632, 22);
        this.ssStatusStrip.TabIndex = 2;
        this.ssStatusStrip.Text = "statusStrip1";
        // 
        // tsslStatus
        // 
        this.tsslStatus.Name = "tsslStatus";
        this.tsslStatus.Size = new Size(39, 17);
        this.tsslStatus.Text = "Status";
        // 
        // MainForm
        // 
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(632, 453);
        this.Controls.Add(this.ssStatusStrip);
        this.Controls.Add(this.pUserTools);
        this.Controls.Add(this.msMainMenu);
        this.IsMdiContainer = true;
        this.MainMenuStrip = this.msMainMenu;
        this.Name = "MainForm";
        this.Text = "MainForm";
        this.Load += new EventHandler(MainForm_Load);
        this.msMainMenu.ResumeLayout(false);
        this.msMainMenu.PerformLayout();
        this.pUserTools.ResumeLayout(false);
        this.pUserTools.PerformLayout();
        this.ssStatusStrip.ResumeLayout(false);
        this.ssStatusStrip.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.MenuStrip msMainMenu;
    private System.Windows.Forms.ToolStrip pUserTools;
    private System.Windows.Forms.StatusStrip ssStatusStrip;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
    private System.Windows.Forms.ToolStripSeparator tssSeparator;
    private System.Windows.Forms.ToolStripMenuItem tsmiFile;
    private System.Windows.Forms.ToolStripMenuItem tsmiEdit;
    private System.Windows.Forms.ToolStripMenuItem tsmiWindow;
    private System.Windows.Forms.ToolStripMenuItem eMailToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem eMailSendenToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem tsmiClose;
    private System.Windows.Forms.ToolStripMenuItem tsmiAbout;
    private System.Windows.Forms.ToolStripMenuItem tsmiView;
    private System.Windows.Forms.ToolStripMenuItem tsmiHelp;
    private System.Windows.Forms.ToolStripMenuItem miNew;
    private System.Windows.Forms.ToolStripMenuItem miOpen;
    private System.Windows.Forms.ToolStripMenuItem miSave;
    private System.Windows.Forms.ToolStripMenuItem miSaveAs;
    private System.Windows.Forms.ToolStripMenuItem miPrint;
    private System.Windows.Forms.ToolStripMenuItem miPrintPreview;
    private System.Windows.Forms.ToolStripMenuItem tsmiPrintSetup;
    private System.Windows.Forms.ToolStripMenuItem miQuit;
    private System.Windows.Forms.ToolStripMenuItem miUndo;
    private System.Windows.Forms.ToolStripMenuItem miRedo;
    private System.Windows.Forms.ToolStripMenuItem miCut;
    private System.Windows.Forms.ToolStripMenuItem miCopy;
    private System.Windows.Forms.ToolStripMenuItem miPaste;
    private System.Windows.Forms.ToolStripMenuItem miAlleMarkieren;
    private System.Windows.Forms.ToolStripMenuItem tbmiStandartToolBar;
    private System.Windows.Forms.ToolStripMenuItem ssmiStatusBar;
    private System.Windows.Forms.ToolStripMenuItem tsmiNewWindow;
    private System.Windows.Forms.ToolStripMenuItem tsmiCascade;
    private System.Windows.Forms.ToolStripMenuItem tsmiTileVertical;
    private System.Windows.Forms.ToolStripMenuItem tsmiTileHorizontal;
    private System.Windows.Forms.ToolStripMenuItem tsmiCloseAll;
    private System.Windows.Forms.ToolStripMenuItem tsmiArrangeIcons;
    private System.Windows.Forms.ToolStripMenuItem tsmiHelpTopic;
    private System.Windows.Forms.ToolStripMenuItem tsmiSearchLine;
    private System.Windows.Forms.ToolStripButton btFirstWnd;
    private System.Windows.Forms.ToolStripButton btOpenFile;
    private System.Windows.Forms.ToolStripButton btSaveWndContent;
    private System.Windows.Forms.ToolStripButton btCopy;
    private System.Windows.Forms.ToolStripButton btPaste;
    private System.Windows.Forms.ToolStripButton btHelp;
    private System.Windows.Forms.ToolStripStatusLabel tsslStatus;
    private System.Windows.Forms.ToolTip ttToolsTips;
}
