/*
 * Drives Form1's merge list through its buttons and context menu and checks the row order and
 * selection after each click, then round-trips option values through the registry. The list tests
 * add rows by hand and read back only each item's first-column text. The options test writes
 * shared registry values and restores the defaults at its end.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace alteTia.Tests
{
	public class Form1Tests
	{
		static string[] Rows(ListView list)
		{
			return list.Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();
		}

		/// <summary>
		/// Sets the selection of every item, so rows not listed are deselected and each step starts
		/// from exactly the given selection.
		/// </summary>
		static void Select(ListView list, params int[] rows)
		{
			foreach (ListViewItem item in list.Items)
				item.Selected = rows.Contains(item.Index);
		}

		[Fact]
		public void UpDownRemoveAndSelectAllWorkOnTheSelectedRows()
		{
			using (Form1 form = new Form1())
			{
				form.Show();
				// Find with true also searches nested controls, and Single fails the test if the
				// name matches no control or several.
				ListView list = (ListView)form.Controls.Find("listViewMerge", true).Single();
				Button up = (Button)form.Controls.Find("buttonUp", true).Single();
				Button down = (Button)form.Controls.Find("buttonDown", true).Single();
				Button remove = (Button)form.Controls.Find("buttonRemove", true).Single();
				foreach (string name in new[] { "a.pdf", "b.pdf", "c.pdf", "d.pdf" })
					list.Items.Add(new ListViewItem(new[] { name, "/tmp" }));

				Select(list, 2, 3);
				// Rows c and d at indices 2 and 3 each move up one place past b, and the selection
				// follows them to 1 and 2.
				up.PerformClick();
				Assert.Equal(new[] { "a.pdf", "c.pdf", "d.pdf", "b.pdf" }, Rows(list));
				Assert.Equal(new[] { 1, 2 }, list.SelectedIndices.Cast<int>());

				Select(list, 0);
				down.PerformClick();
				Assert.Equal(new[] { "c.pdf", "a.pdf", "d.pdf", "b.pdf" }, Rows(list));

				// Removing the last row selects the row that is last now.
				Select(list, 3);
				remove.PerformClick();
				Assert.Equal(new[] { "c.pdf", "a.pdf", "d.pdf" }, Rows(list));
				Assert.Equal(new[] { 2 }, list.SelectedIndices.Cast<int>());

				ToolStripItem selectAll = list.ContextMenuStrip.Items.Find("stripSelectAll", false).Single();
				selectAll.PerformClick();
				remove.PerformClick();
				Assert.Empty(list.Items);
				Assert.False(remove.Enabled);
			}
		}

		[Fact]
		public void OptionsRoundTripThroughTheRegistry()
		{
			AllOptions options = new AllOptions();
			options.createPdf.addToList = false;
			options.pdfToWord.jpegQuality = 40;
			options.pdfToWord.openAfterConversion = true;
			options.pdfToHtml.jpegQuality = 70;
			options.pdfMerge.openAfterMerge = true;
			options.pdfMerge.addToListAfterMerge = false;
			options.WriteToRegistry();

			AllOptions read = new AllOptions();
			read.ReadFromRegistry();

			Assert.False(read.createPdf.addToList);
			Assert.Equal(40, read.pdfToWord.jpegQuality);
			Assert.True(read.pdfToWord.openAfterConversion);
			Assert.Equal(70, read.pdfToHtml.jpegQuality);
			Assert.False(read.pdfToHtml.openAfterConversion);
			Assert.True(read.pdfMerge.openAfterMerge);
			Assert.False(read.pdfMerge.addToListAfterMerge);
			// Writes a default set back so the values above do not stay in the registry after the
			// test.
			new AllOptions().WriteToRegistry();
		}
	}
}
