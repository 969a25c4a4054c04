/*
 * Event handlers for the MDI main window built in the designer. They open numbered child windows,
 * arrange or close them, show or hide the toolbar and status bar, and show file dialogs that start
 * in the user's documents folder.
 */
using System;
using System.Windows.Forms;

public sealed partial class MainForm : Form
{
    /// <summary>
    /// Numbers child windows in creation order, starting at 0; it is never reset, even after
    /// windows close.
    /// </summary>
    private int childFormNumber = 0;
    public MainForm()
    {
        InitializeComponent();
    }

    private void NewWindow_Click(object sender, EventArgs e)
    {
        Form childForm = new Form();
        // Setting MdiParent before Show makes the window open inside this form's client area.
        childForm.MdiParent = this;
        childForm.Text = "Окно " + childFormNumber++;
        childForm.Show();
    }

    private void OpenFile_Click(object sender, EventArgs e)
    {
        OpenFileDialog openFileDialog = new OpenFileDialog();
        openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        openFileDialog.Filter = "Все файлы (*.*)|*.*";
        if (openFileDialog.ShowDialog(this) == DialogResult.OK)
        {
            string FileName = openFileDialog.FileName;
        }
    }

    private void SaveAs_Click(object sender, EventArgs e)
    {
        SaveFileDialog saveFileDialog = new SaveFileDialog();
        saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        saveFileDialog.Filter = "Все файлы (*.*)|*.*";
        if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
        {
            string FileName = saveFileDialog.FileName;
        }
    }

    private void Quit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void Cut_Click(object sender, EventArgs e)
    {
    }

    private void Copy_Click(object sender, EventArgs e)
    {
    }

    private void Paste_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// CheckOnClick has already flipped Checked by the time Click fires, so the toolbar follows the
    /// new tick state.
    /// </summary>
    private void ToolBar_Click(object sender, System.EventArgs e)
    {
        pUserTools.Visible = tbmiStandartToolBar.Checked;
    }

    private void StatusBar_Click(object sender, System.EventArgs e)
    {
        ssStatusStrip.Visible = ssmiStatusBar.Checked;
    }

    private void Cascade_Click(object sender, EventArgs e)
    {
        // This handler and the tiling handlers rearrange only the open child windows.
        LayoutMdi(MdiLayout.Cascade);
    }

    private void TileVertical_Click(object sender, System.EventArgs e)
    {
        LayoutMdi(MdiLayout.TileVertical);
    }

    private void TileHorizontal_Click(object sender, System.EventArgs e)
    {
        LayoutMdi(MdiLayout.TileHorizontal);
    }
    
    private void ArrangeIcons_Click(object sender, EventArgs e)
    {
        LayoutMdi(MdiLayout.ArrangeIcons);
    }

    private void CloseAll_Click(object sender, System.EventArgs e)
    {
        // MdiChildren returns an array, so closing windows during the loop does not disturb it.
        foreach (Form childForm in MdiChildren)
        {
            childForm.Close();
        }
    }

    private void MainForm_Load(object sender, EventArgs e)
    {
    }
}
