/*
 * Loads a text file into memory, previews its first lines in a tree list and lets the user
 * describe how to parse it: data start line, title line, delimiter or fixed width, encoding, code
 * page and number symbols. Init must run first because every later read or split uses the stored
 * line list. FillData pushes a saved MTFileSetting into the controls and GetMTFileSetting reads
 * them back. GetValue, GetTitleValue and GetDatatable split lines with GetSplitText, whose tab is
 * a regex escape, while GetMTFileSetting stores the literal character from GetXmlSplitText. The
 * preview colours rows from the 1-based line numbers cached by the text-changed handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using DevExpress.XtraEditors;

namespace Landavio.Store.Desktop.CommonControl
{
	public partial class ctlTemplateTxt : XtraUserControl
	{
		/// <summary>
		/// Every line of the loaded file; null until Init reads it successfully.
		/// </summary>
		private List<string> m_lstAll;
		/// <summary>
		/// Literal separator values written to and matched against the saved setting, unlike the
		/// regex form in GetSplitText.
		/// </summary>
		private string spaceText = " ";
		private string tabText = "\t";
		/// <summary>
		/// Preview cap; Init lowers it to the line count for short files.
		/// </summary>
		private int showCount = 20;
		/// <summary>
		/// 1-based data start and title lines to highlight; -1 until the text boxes change.
		/// </summary>
		private int curIndex = -1;
		private int curTitleIndex = -1;

		public ctlTemplateTxt()
		{
			InitializeComponent();
			InitEvent();
			// SetLanguage runs after InitEvent, so any designer or default texts are replaced by
			// translated ones.
			SetLanguage();
			txtDigistStr.Properties.MaxLength = 3;
			txtDigistStr.Text = CommonMethods.DecimalPointStr;
			txtThousands.Properties.MaxLength = 3;
			txtThousands.Text = CommonMethods.DecimalThousandsStr;
		}

		public bool Init(string filePath, string dataType)
		{
			cbeFileEncode.SelectedIndex = 0;
			cbeFileEncode.SelectedIndexChanged += cbeFileEncode_SelectedIndexChanged;
			// The handler is attached only after SelectedIndex is set, so it is called by hand
			// once to sync the code page box.
			cbeFileEncode_SelectedIndexChanged(null, null);
			groupControl1.Text = filePath;
			try
			{
				// Encoding.Default is used for reading whatever encoding the user later picks.
				m_lstAll = File.ReadAllLines(filePath, Encoding.Default).ToList();
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.Message, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}
			// An empty file still counts as success, but nothing is previewed.
			if (m_lstAll == null || m_lstAll.Count <= 0)
			{
				return true;
			}
			// The limit passed is the digit count of the line total, e.g. 250 lines gives 3.
			txtTxtStartIndex.SetDecimalPlace(0, m_lstAll.Count.ToString().Length);
			txtTitleIndex.SetDecimalPlace(0, m_lstAll.Count.ToString().Length);
			if (m_lstAll.Count < 20)
			{
				showCount = m_lstAll.Count;
			}
			for (int i = 0; i < showCount; i++)
			{
				// Tabs are drawn as an arrow plus spaces so they show in the preview; the first
				// column is the 1-based line number.
				newTreeList1.AppendNode(new object[]
				{
					i + 1, 
					m_lstAll[i].Replace("	", "→    ")
				}, null);
			}
			// The trailing summary row holds total and shown counts; at this point Nodes.Count
			// equals showCount.
			newTreeList1.AppendNode(new object[]
			{
				"", 
				LanguageTranslate.GetText("ui_common_total_count") + m_lstAll.Count + "       " + LanguageTranslate.GetText("ui_import_template_display_line") + newTreeList1.Nodes.Count
			}, null);
			return true;
		}


		private void cbeFileEncode_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The code page selection is cleared on every change, and the box is editable only for
			// OEM.
			cbeANSICodePage.SelectedIndex = -1;
			if (cbeFileEncode.Text == FileEncodingEnum.OEM.ToString())
			{
				cbeANSICodePage.Enabled = true;
				return;
			}
			cbeANSICodePage.Enabled = false;
		}

		public void FillData(Configuration config)
		{
			if (config == null || config.MTTemplateConfiguration == null || config.MTTemplateConfiguration.MTFileSetting == null)
			{
				return;
			}
			txtTxtStartIndex.Text = config.MTTemplateConfiguration.MTFileSetting.CSVDataStart.ToString();
			if (config.MTTemplateConfiguration.MTFileSetting.TitleLine > 0)
			{
				txtTitleIndex.Text = config.MTTemplateConfiguration.MTFileSetting.TitleLine.ToString();
			}
			if (!string.IsNullOrEmpty(config.MTTemplateConfiguration.MTFileSetting.TextFormat))
			{
				cbeFileEncode.Text = config.MTTemplateConfiguration.MTFileSetting.TextFormat;
			}
			if (!string.IsNullOrEmpty(config.MTTemplateConfiguration.MTFileSetting.CodePage))
			{
				cbeANSICodePage.EditValue = ANSICodePage.Find(config.MTTemplateConfiguration.MTFileSetting.CodePage);
			}
			// Setting rbtnSeparate may raise its handler, which forces the Tab choice, so the
			// specific separator radio must be chosen afterwards.
			rbtnSeparate.Checked = config.MTTemplateConfiguration.MTFileSetting.UseSeperator;
			rbtnFixLength.Checked = !config.MTTemplateConfiguration.MTFileSetting.UseSeperator;
			if (rbtnSeparate.Checked)
			{
				string seperator = config.MTTemplateConfiguration.MTFileSetting.Seperator;
				if (seperator == tabText || seperator == tabText)
				{
					radioButton1.Checked = true;
				}
				else
				{
					if (seperator == spaceText || seperator == spaceText)
					{
						radioButton2.Checked = true;
					}
					else
					{
						radioButton3.Checked = true;
						// A stored tab inside a custom separator is shown as the two-character
						// escape that GetSplitText and GetXmlSplitText turn back.
						txtISplit.Text = config.MTTemplateConfiguration.MTFileSetting.Seperator.Replace("	", "\\t");
					}
				}
			}
			if (!string.IsNullOrEmpty(config.MTTemplateConfiguration.MTFileSetting.DecimalPoint))
			{
				txtDigistStr.Text = config.MTTemplateConfiguration.MTFileSetting.DecimalPoint;
				// The thousands symbol is copied only when a decimal point is stored.
				txtThousands.Text = config.MTTemplateConfiguration.MTFileSetting.Thousands;
			}
		}
		public bool IsFixLength()
		{
			return rbtnFixLength.Checked;
		}
		private void InitEvent()
		{
			newTreeList1.SetFullRowSelect(true);
			newTreeList1.SetRowHeight(17);
			treeListColumn1.Width = 40;
			treeListColumn2.Width = 670;
			rbtnSeparate.Checked = true;
			radioButton1.Checked = true;
			// An empty first entry is added to the code page list, and the first file encoding
			// entry is removed before selecting index 0.
			cbeFileEncode.Init("FileEncodingEnum");
			cbeFileEncode.SetTag(null);
			cbeFileEncode.Properties.Items.RemoveAt(0);
			cbeFileEncode.SelectedIndex = 0;
			cbeANSICodePage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			cbeANSICodePage.Properties.Items.Add("");
			cbeANSICodePage.Properties.Items.AddRange(ANSICodePage.GetAllANSICodePage());
			cbeANSICodePage.SelectedIndex = -1;
			txtISplit.Properties.ReadOnly = true;
			rbtnSeparate.CheckedChanged += rbtnSeparate_CheckedChanged;
			radioButton3.CheckedChanged += radioButton3_CheckedChanged;
			txtTxtStartIndex.TextChanged += txtTxtStartIndex_TextChanged;
			txtTitleIndex.TextChanged += txtTitleIndex_TextChanged;
			newTreeList1.CustomDrawNodeCell += newTreeList1_CustomDrawNodeCell;
		}

		private void txtTitleIndex_TextChanged(object sender, EventArgs e)
		{
			curTitleIndex = -1;
			int.TryParse(txtTitleIndex.Text, out curTitleIndex);
			newTreeList1.Refresh();
		}

		private void txtTxtStartIndex_TextChanged(object sender, EventArgs e)
		{
			curIndex = -1;
			int.TryParse(txtTxtStartIndex.Text, out curIndex);
			newTreeList1.Refresh();
		}

		private void newTreeList1_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
		{
			// Node.Id + 1 is the 1-based line; the upper bound keeps the summary row from being
			// taken as data. With 20 lines shown, Nodes.Count is 21 and the summary row (Id 20) is
			// green. Data start wins over title when both are the same line.
			if (e.Node.Id + 1 == curIndex && curIndex <= newTreeList1.Nodes.Count - 1)
			{
				e.Appearance.ForeColor = Color.Blue;
			}
			else
			{
				if (e.Node.Id + 1 == curTitleIndex && curTitleIndex <= newTreeList1.Nodes.Count - 1)
				{
					e.Appearance.ForeColor = Color.Orange;
				}
				else
				{
					if (e.Node.Id + 1 == newTreeList1.Nodes.Count)
					{
						e.Appearance.ForeColor = Color.Green;
					}
					else
					{
						e.Appearance.ForeColor = Color.Black;
					}
				}
			}
			e.Appearance.BackColor = Color.White;
		}

		private void radioButton3_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButton3.Checked)
			{
				txtISplit.Properties.ReadOnly = false;
				return;
			}
			// The custom separator box is editable only while "other" is chosen.
			txtISplit.Properties.ReadOnly = true;
		}


		/// <summary>
		/// Collects errors for the start line and decimal symbol, showing or clearing a tip for
		/// each, and focuses the first bad control. It needs Init to have loaded the lines.
		/// </summary>
		public bool Checking()
		{
			Control control = null;
			if (string.IsNullOrEmpty(txtTxtStartIndex.Text))
			{
				if (control == null)
				{
					control = txtTxtStartIndex;
				}
				ErrorNote.ShowTip(txtTxtStartIndex, LanguageTranslate.GetText("ui_common_must"));
			}
			else
			{
				ErrorNote.ShowTip(txtTxtStartIndex, "");
			}
			// An empty box parses to 0, so the range tip replaces the required tip on the same
			// control.
			int startIndex = GetStartIndex();
			if (startIndex <= 0 || startIndex > m_lstAll.Count)
			{
				if (control == null)
				{
					control = txtTxtStartIndex;
				}
				ErrorNote.ShowTip(txtTxtStartIndex, LanguageTranslate.GetText("ui_common_area") + "1~" + m_lstAll.Count);
			}
			else
			{
				ErrorNote.ShowTip(txtTxtStartIndex, "");
			}
			if (string.IsNullOrEmpty(txtDigistStr.Text))
			{
				if (control == null)
				{
					control = txtDigistStr;
				}
				ErrorNote.ShowTip(txtDigistStr, LanguageTranslate.GetText("ui_common_must"));
			}
			else
			{
				ErrorNote.ShowTip(txtDigistStr, "");
			}
			if (control != null)
			{
				control.Focus();
				return false;
			}
			return true;
		}
		private void rbtnSeparate_CheckedChanged(object sender, EventArgs e)
		{
			if (rbtnSeparate.Checked)
			{
				radioButton1.Checked = true;
				panelControl2.Enabled = true;
				txtISplit.Enabled = true;
				// Selecting radioButton1 clears its siblings in the shared container, so the
				// custom box ends read-only.
				txtISplit.Properties.ReadOnly = !radioButton3.Checked;
				return;
			}
			panelControl2.Enabled = false;
			txtISplit.Enabled = false;
		}

		private void SetLanguage()
		{
			lblTxtStartIndex.Text = LanguageTranslate.GetText("ui_import_template_data_start_line");
			lblFileEncode.Text = LanguageTranslate.GetText("ui_import_template_file_encode");
			rbtnSeparate.Text = LanguageTranslate.GetText("ui_import_template_separator");
			rbtnFixLength.Text = LanguageTranslate.GetText("ui_import_template_fix_length");
			radioButton1.Text = LanguageTranslate.GetText("ui_import_template_tab");
			radioButton2.Text = LanguageTranslate.GetText("ui_import_template_space");
			radioButton3.Text = LanguageTranslate.GetText("ui_presetkey_others");
			lblTitleIndex.Text = LanguageTranslate.GetText("ui_import_template_title_line");
			lblDigistStr.Text = LanguageTranslate.GetText("ui_import_template_decimal_symbol");
			lblThousands.Text = LanguageTranslate.GetText("ui_import_template_digit_group_symbol");
			lblANSICodePage.Text = LanguageTranslate.GetText("ui_import_template_ansi");
		}

		public List<string> GetAllValue()
		{
			return m_lstAll.GetRange(GetStartIndex() - 1, m_lstAll.Count - GetStartIndex() + 1);
		}

		/// <summary>
		/// Splits the data start line into trimmed fields; its count sets the column count in
		/// GetDatatable.
		/// </summary>
		public List<string> GetValue()
		{
			int startIndex = GetStartIndex();
			if (m_lstAll == null || m_lstAll.Count <= 0 || m_lstAll.Count < startIndex - 1)
			{
				return null;
			}
			string text = m_lstAll[startIndex - 1];
			string split = GetSplitText();
			// With a space separator, runs of spaces produce empty fields, which are dropped;
			// other separators keep empty fields so positions hold.
			if (split == " ")
			{
				List<string> splitList = GetSplitList(text, split);
				for (int i = splitList.Count - 1; i >= 0; i--)
				{
					if (string.IsNullOrEmpty(splitList[i]))
					{
						splitList.RemoveAt(i);
					}
				}
				for (int i = 0; i < splitList.Count; i++)
				{
					splitList[i] = splitList[i].Trim();
				}
				return splitList;
			}
			List<string> splitList2 = GetSplitList(text, split);
			for (int i = 0; i < splitList2.Count; i++)
			{
				splitList2[i] = splitList2[i].Trim();
			}
			return splitList2;
		}

        /// <summary>
        /// Same splitting as GetValue but for the title line, returning null when that line is
        /// outside 1 to the line count.
        /// </summary>
        public List<string> GetTitleValue()
        {
            int startIndex = GetTitleIndex();
            if (m_lstAll == null || m_lstAll.Count <= 0 || m_lstAll.Count < startIndex - 1)
            {
                return null;
            }
            if (startIndex <= 0 || startIndex > m_lstAll.Count)
            {
                return null;
            }
            string text = m_lstAll[startIndex - 1];
            string split = GetSplitText();
            if (split == " ")
            {
                List<string> splitList = GetSplitList(text, split);
                for (int i = splitList.Count - 1; i >= 0; i--)
                {
                    if (string.IsNullOrEmpty(splitList[i]))
                    {
                        splitList.RemoveAt(i);
                    }
                }
                for (int i = 0; i < splitList.Count; i++)
                {
                    splitList[i] = splitList[i].Trim();
                }
                return splitList;
            }
            List<string> splitList2 = GetSplitList(text, split);
            for (int i = 0; i < splitList2.Count; i++)
            {
                splitList2[i] = splitList2[i].Trim();
            }
            return splitList2;
        }

		private string GetSplitText()
		{
			if (radioButton1.Checked)
			{
				// The escaped form is needed because the result is used as a regex pattern by
				// GetSplitList.
				return "\\t";
			}
			if (radioButton2.Checked)
			{
				return " ";
			}
			// Custom text is used as a regex pattern, with a typed \t turned into a real tab.
			return txtISplit.Text.Replace("\\t", "\t");
		}

		/// <summary>
		/// Gives the literal separator for saving, which FillData compares with tabText and
		/// spaceText.
		/// </summary>
		private string GetXmlSplitText()
		{
			if (radioButton1.Checked)
			{
				return tabText;
			}
			if (radioButton2.Checked)
			{
				return spaceText;
			}
			return txtISplit.Text.Replace("\\t", "\t");
		}

		/// <summary>
		/// Builds a table whose columns are named "1", "2", ... from the field count of the data
		/// start line, then adds each non-empty line from that start. Any exception, including a
		/// null from GetValue, yields null.
		/// </summary>
		public DataTable GetDatatable()
		{
			DataTable result;
			try
			{
				DataTable dataTable = new DataTable();
				for (int i = 0; i < GetValue().Count; i++)
				{
					dataTable.Columns.Add((i + 1).ToString());
				}
				for (int j = 0; j < m_lstAll.Count; j++)
				{
					if (GetStartIndex() <= j + 1 && !string.IsNullOrEmpty(m_lstAll[j]))
					{
						List<string> list = null;
						string split = GetSplitText();
						if (split == " ")
						{
							list = GetSplitList(m_lstAll[j], split);
							for (int k = list.Count - 1; k >= 0; k--)
							{
								if (string.IsNullOrEmpty(list[k]))
								{
									list.RemoveAt(k);
								}
							}
						}
						else
						{
							list = GetSplitList(m_lstAll[j], split);
						}
						// Rows are fitted to the column count: with 3 columns, "a,b" becomes a, b,
						// "" and "a,b,c,d" becomes a, b, c.
						if (list.Count < dataTable.Columns.Count)
						{
							int missing = dataTable.Columns.Count - list.Count;
							for (int k = 0; k < missing; k++)
							{
								list.Add("");
							}
						}
						else
						{
							list = list.GetRange(0, dataTable.Columns.Count);
						}
						for (int k = 0; k < list.Count; k++)
						{
							list[k] = list[k].Trim();
						}
						dataTable.Rows.Add(list.ToArray());
					}
				}
				result = dataTable;
			}
			catch
			{
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Returns 0 when the box is empty or not a number.
		/// </summary>
		private int GetStartIndex()
		{
			int result = 0;
			int.TryParse(txtTxtStartIndex.Text, out result);
			return result;
		}

        private int GetTitleIndex()
        {
            int result = 0;
            int.TryParse(txtTitleIndex.Text, out result);
            return result;
        }

		public MTFileSetting GetMTFileSetting()
		{
			MTFileSetting mTFileSetting = new MTFileSetting();
			mTFileSetting.CSVDataStart = GetStartIndex();
            mTFileSetting.TitleLine = GetTitleIndex();
			mTFileSetting.UseSeperator = rbtnSeparate.Checked;
			mTFileSetting.TextFormat = cbeFileEncode.Text;
			// A code page is saved only while the box is enabled, which happens for OEM, and has a
			// selection; otherwise it is empty.
			if (cbeANSICodePage.Enabled && !string.IsNullOrEmpty(cbeANSICodePage.Text))
			{
				ANSICodePage aNSICodePage = cbeANSICodePage.EditValue as ANSICodePage;
				if (aNSICodePage == null)
				{
					mTFileSetting.CodePage = "";
				}
				else
				{
					mTFileSetting.CodePage = aNSICodePage.FieldName;
				}
			}
			else
			{
				mTFileSetting.CodePage = "";
			}
			// The separator is set only in separator mode; fixed-length mode leaves it unset.
			if (rbtnSeparate.Checked)
			{
				mTFileSetting.Seperator = GetXmlSplitText();
				mTFileSetting.DataSourceFormat = EnumDataSourceFormat.Separate.ToString();
			}
			else
			{
				mTFileSetting.DataSourceFormat = EnumDataSourceFormat.FixLength.ToString();
			}
			mTFileSetting.DecimalPoint = txtDigistStr.Text;
			mTFileSetting.Thousands = txtThousands.Text;
			return mTFileSetting;
		}

		private List<string> GetSplitList(string text, string split)
		{
			// A bare pipe as a regex would match the empty string and split between every
			// character, so it is split literally instead.
			if (split == "|")
			{
				return text.Split(new char[]
				{
					'|'
				}).ToList<string>();
			}
			return Regex.Split(text, split, RegexOptions.IgnoreCase).ToList<string>();
		}
	}
}
