/*
 * Copies the caller's list texts into its own list, lets Add append "prefix: namespace" lines and
 * Remove drop the selected ones, and on OK parses every line back into Namespaces, which stays
 * empty when the dialog is cancelled.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace BTSDecompress
{
  /// <summary>
  /// Edits the list of "prefix: namespace" entries that shorten context property labels.
  /// </summary>
  public partial class NameSpacesDialog : Form
  {
    public NameSpacesDialog(ListView.ListViewItemCollection items)
    {
      InitializeComponent();

      Namespaces = new Hashtable();
      // Only each item's text is copied, so edits here leave the caller's list as it was.
      foreach (ListViewItem item in items)
      {
        namespacesListView.Items.Add(item.Text);
      }
    }

    /// <summary>
    /// Prefix -> namespace, filled from the list when OK is clicked.
    /// </summary>
    public Hashtable Namespaces { get; private set; }

    private void AddButton_Click(object sender, EventArgs e)
    {
      // A line is added only with both parts filled, so OK always finds a ": " to split at.
      if (prefixTextBox.Text.Trim() == "" || namespaceTextBox.Text.Trim() == "")
      {
        return;
      }

      namespacesListView.Items.Add(string.Format("{0}: {1}", prefixTextBox.Text.Trim(), namespaceTextBox.Text.Trim()));
      prefixTextBox.Text = "";
      namespaceTextBox.Text = "";
    }

    private void RemoveButton_Click(object sender, EventArgs e)
    {
      foreach (ListViewItem item in namespacesListView.SelectedItems)
      {
        namespacesListView.Items.Remove(item);
      }
    }

    private void OkButton_Click(object sender, EventArgs e)
    {
      Namespaces.Clear();
      foreach (ListViewItem item in namespacesListView.Items)
      {
        // The first ": " splits, so "p: urn:a:b" gives key "p" and value "urn:a:b"; a repeated
        // prefix keeps the later namespace.
        int separator = item.Text.IndexOf(": ");
        Namespaces[item.Text.Substring(0, separator)] = item.Text.Substring(separator + 2);
      }
    }
  }
}
