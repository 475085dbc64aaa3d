/*
 * Shows PLU groups in the shared base grid by supplying the hooks ctlBaseView1 calls for loading,
 * saving, bulk editing, deleting and building send/delete strings. Every data call goes through
 * MyModule.Instance. After a successful write the view does not reload the page. Instead it
 * patches the TreeList's List<PluGroup> DataSource by Id and rebinds it, then stamps the current
 * folder as modified. Rows are matched by GroupNo when selecting, by Id when saving or sending,
 * and by StoreNo and GroupNo pairs when building delete data.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Landavio.Store.Service;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Desktop.CommonControl;
using System.Windows.Forms;

namespace Landavio.Store.Desktop.PluGroupModule
{
	/// <summary>
	/// PLU分组视图
	/// </summary>
	public class ctlPluGroupView : ctlBaseView1
	{
		/// <summary>
		/// 得到自身的模块类型
		/// </summary>
		/// <returns></returns>
		public override DataTypeEnum GetModuleType()
		{
			return DataTypeEnum.ITEM_GROUP;
		}

		/// <summary>
		/// 得到实体类型
		/// </summary>
		/// <returns></returns>
		public override object GetObjectType()
		{
			// A blank entity that tells the base view which type it handles.
			return new PluGroup();
		}

		/// <summary>
		/// 得到当前模块（URL）
		/// </summary>
		/// <returns></returns>
		public override string GetMoudleUrl()
		{
			return MyModule.Instance.ModuleName;
		}

		/// <summary>
		/// 拿Node的数据（最新的数据）做为更新用的实体对象
		/// </summary>
		/// <param name="node"></param>
		/// <returns></returns>
		public override object GetUpdateObj(DevExpress.XtraTreeList.Nodes.TreeListNode node)
		{
			// Returns a clone so edits do not touch the row object in the grid until the save
			// succeeds; a node whose tag is not a PluGroup makes obj null and Clone throw.
			PluGroup obj = GetTagByNode(node) as PluGroup;
			return obj.Clone() as PluGroup;
		}

		/// <summary>
		/// 得到当前选中行的组号
		/// </summary>
		/// <returns></returns>
		public override string GetDataNo()
		{
			// Only the first selected row is used; the result is an empty string when nothing is
			// selected or the tag is not a PluGroup.
			if (this.MyNewTreeList.Selection == null || this.MyNewTreeList.Selection.Count <= 0)
			{
				return "";
			}
			PluGroup pluGroup = GetTagByNode(this.MyNewTreeList.Selection[0]) as PluGroup;
			if (pluGroup == null)
			{
				return "";
			}
			return pluGroup.GroupNo.ToString();
		}

		/// <summary>
		///添加/编辑时设置当前选中行   
		/// </summary>
		/// <param name="dataNo"></param>
		public override void SetSelectedNode(string dataNo)
		{

			if (string.IsNullOrEmpty(dataNo))
			{
				this.MyNewTreeList.Selection.Clear();
				this.MyNewTreeList.Refresh();
				return;
			}
			// The counter advances for each top-level node, matched or not, so it equals the
			// node's row index and can be used to scroll that row to the top.
			int i = -1;//创建行索引，因为Nodes没有行序的属性
			foreach (TreeListNode node in this.MyNewTreeList.Nodes)
			{
				i++;
				PluGroup obj = GetTagByNode(node) as PluGroup;
				if (obj != null)
				{
					if (obj.GroupNo.ToString() == dataNo)
					{
						this.MyNewTreeList.CanMultiSelect = true;
						this.MyNewTreeList.TopVisibleNodeIndex = i;
						this.MyNewTreeList.Selection.Clear();//这句非常重要，清除多选，要不然会把多个行做为选中
						this.MyNewTreeList.Selection.Add(node);
						return;
					}
				}
			}
			// With no GroupNo match the existing selection is left unchanged.
			return;

		}

		/// <summary>
		/// 删除时检查是否需要下发
		/// </summary>
		/// <param name="noText"></param>
		/// <returns></returns>
		public override bool DeleteInScaleIsNeedDept(ref string noText)
		{
			// Supplies the group-number label and reports that deleting needs no further step.
			noText = LanguageTranslate.GetText("ui_fields_plu_group_no");
			return false;
		}


		public override object GetData(out string errText)
		{
			errText = string.Empty;
			// The page window comes from the base BeginIndex and EndIndex and the filter from the
			// search fields; on error the list is null and errText is set.
			List<PluGroup> lstDatas = MyModule.Instance.LoadDatasByCondition(this.BeginIndex, this.EndIndex,
					this.GetSearchFilter(), out errText);
			return lstDatas;
		}

		/// <summary>
		/// 得到要发送的数据字符串，拿已选择数据的ID，ID之间用,连接
		/// 如果没有选择要发送的数据，则返回空字符串
		/// </summary>
		/// <returns></returns>
		public override string GetSendDatas()
		{
			List<object> lstDatas = GetCheckedDatas();
			if (lstDatas == null || lstDatas.Count <= 0)
			{
				return "";
			}
			StringBuilder sbString = new StringBuilder();
			foreach (object data in lstDatas)
			{
				PluGroup plu = data as PluGroup;
				if (plu != null)
				{
					// Every Id is followed by a comma, the last included, so ids a and b give
					// "a,b,".
					sbString.Append(plu.Id + ",");
				}
			}
			return sbString.ToString();
		}


		/// <summary>
		/// 保存数据
		/// </summary>
		/// <param name="obj">实体类的对象</param>
		/// <param name="errText">错误信息</param>
		public override object InsertOrUpdate(object obj, out string errText)
		{
			errText = "";
			PluGroup plu = obj as PluGroup;
			if (plu == null)
			{
				return null;
			}
			// One timestamp is shared by the created and modified fields and by the folder stamp.
			DateTime dt = DateTime.Now;

			//用于增加时，为创建者赋值
			if (string.IsNullOrEmpty(plu.Id))
			{
				plu.Creator = CurrentUser.Id;
				plu.CDatetime = dt;
			}

			plu.MDatetime = dt;
			plu.Modifier = CurrentUser.Id;
			// Every save overwrites the zone with "NA" and both locations with 0.
			plu.Zone = new Zone { Id = "NA" };
			plu.CLocation = 0;
			plu.MLocation = 0;

			if (this.Folder != null)
			{
				plu.FolderNo = this.Folder.FolderNo;
			}

			// Null means the save failed, and in that case neither the folder nor the grid is
			// touched.
			plu = MyModule.Instance.InsertOrUpdate(plu, out errText);
			if (plu != null)
			{
				SaveFolder(dt);
				List<PluGroup> lstBarcode = new List<PluGroup>();
				lstBarcode.Add(plu);
				UpdateListDatas(lstBarcode);
			}
			return plu;
		}

		/// <summary>
		/// 将保存的model集合里提取ID集合
		/// </summary>
		/// <param name="lstDatas"></param>
		/// <returns></returns>
		public List<string> GetData(List<object> lstDatas)
		{
			List<string> lstIds = new List<string>();
			foreach (object data in lstDatas)
			{
				PluGroup bar = data as PluGroup;
				if (bar != null)
				{
					lstIds.Add(bar.Id);
				}
			}
			return lstIds;
		}

		/// <summary>
		/// 保存。 
		/// 如果选择一行，则没有改变的数据传的是原来的值
		/// 如果选择多行，则没有改变的数据传的是Null
		/// </summary>
		/// <param name="lstobj">要修改的字段</param>
		/// <param name="one">要保存的对象，为空时更新所有选中的行</param>
		/// <param name="errText">错误信息</param>
		public override void MultiEditSave(List<DataFieldDto> lstobj, object one, out string errText)
		{
			errText = "";
			if (lstobj == null || lstobj.Count <= 0)
			{
				return;
			}
			List<PluGroup> lstDatas = null;
			if (one == null)
			{
				// With no single object, the fields go to every checked row; when nothing is
				// checked GetIds gives null and that null is passed on.
				lstDatas = MyModule.Instance.MultiPluUpdate(lstobj, GetIds(GetCheckedDatas()), out errText);
			}
			else
			{
				List<string> lstIDs = new List<string>();
				PluGroup obj = one as PluGroup;
				if (obj == null)
				{
					return;
				}
				lstIDs.Add(obj.Id);
				lstDatas = MyModule.Instance.MultiPluUpdate(lstobj, lstIDs, out errText);
			}
			// Success is judged by errText alone, and the reloaded rows are merged into the grid.
			if (string.IsNullOrEmpty(errText))
			{
				SaveFolder(DateTime.Now);
				UpdateListDatas(lstDatas);
			}
			// Check marks and the count are refreshed even when the save failed.
			this.SetAllCheckStatus();
			this.SetCount();
		}

		/// <summary>
		/// 删除数据，列表为空时删除当前文件夹中的全部数据
		/// 删除成功后，同时从TreeList中移除
		/// </summary>
		/// <param name="lstDatas"></param>
		/// <param name="errText"></param>
		public override void DeleteDispose(List<object> lstDatas, out string errText)
		{
			errText = "";
			// lstIDs is null for an empty list, which is the case that takes the whole-folder
			// delete branch.
			List<string> lstIDs = GetIds(lstDatas);
			if (lstDatas == null || lstDatas.Count <= 0)
			{
				// Without a current folder the folder-wide delete is sent for folder 0.
				int folderNo = 0;
				if (this.Folder != null)
				{
					folderNo = this.Folder.FolderNo;
				}
				MyModule.Instance.DeleteAll(folderNo, out errText);
			}
			else
			{
				MyModule.Instance.DeletePluGroup(lstIDs, out errText);
			}
			//无论是什么状态，数据只要从TreeList中删除即可
			if (string.IsNullOrEmpty(errText))
			{
				SaveFolder(DateTime.Now);
				if (lstDatas == null || lstDatas.Count <= 0)
				{
					this.MyNewTreeList.BeginUpdate();
					this.MyNewTreeList.DataSource = null;
					this.MyNewTreeList.EndUpdate();
				}
				else
				{
					List<PluGroup> lsttreelist = this.MyNewTreeList.DataSource as List<PluGroup>;

					// If the bound list is missing or its size differs from the top-level node
					// count, the grid is left untouched instead of being patched.
					if (lsttreelist == null || lsttreelist.Count != this.MyNewTreeList.Nodes.Count)
					{
						return;
					}
					// Walking backwards keeps RemoveAt from shifting rows not yet visited; with 5
					// rows, removing index 3 moves the old index 4, which was already checked,
					// down to 3.
					for (int i = lsttreelist.Count - 1; i >= 0; i--)
					{
						if (lstIDs.Contains(lsttreelist[i].Id))
						{
							lsttreelist.RemoveAt(i);
						}
					}
					this.MyNewTreeList.BeginUpdate();
					// The scroll position is saved and restored around the rebind.
					int index = this.MyNewTreeList.TopVisibleNodeIndex;
					this.MyNewTreeList.DataSource = null;
					this.MyNewTreeList.DataSource = lsttreelist;
					this.MyNewTreeList.TopVisibleNodeIndex = index;
					this.MyNewTreeList.EndUpdate();
				}
			}
		}

		/// <summary>
		/// 将选择的TreeNode列表转换为ID列表
		/// </summary>
		/// <param name="lstDatas"></param>
		/// <returns>如果列表为空或Count<=0，则返回null</returns>
		private List<string> GetIds(List<object> lstDatas)
		{
			// Returns null rather than an empty list, which callers pass on unchanged.
			if (lstDatas == null || lstDatas.Count <= 0)
			{
				return null;
			}
			List<string> lstIDs = new List<string>();
			foreach (object data in lstDatas)
			{
				PluGroup bar = data as PluGroup;
				if (bar != null)
				{
					lstIDs.Add(bar.Id);
				}
			}
			return lstIDs;
		}

		/// <summary>
		/// 更新列表中的数据
		/// 已存在的数据替换，不存在的数据增加
		/// </summary>
		/// <param name="lstBarcode"></param>
		public void UpdateListDatas(List<PluGroup> lstBarcode)
		{
			if (lstBarcode == null || lstBarcode.Count <= 0)
			{
				return;
			}
			List<PluGroup> lst = this.MyNewTreeList.DataSource as List<PluGroup>;
			// When the grid holds nothing, the incoming list itself becomes the DataSource.
			if (lst == null || lst.Count <= 0)
			{
				lst = lstBarcode;
			}
			else
			{
				//对于更新来说，肯定已经存在，如果不存在，则就是增加
				foreach (PluGroup bar in lstBarcode)
				{
					bool hasFind = false;
					// Linear match on Id: a grid of a and b merged with a changed b and a new c
					// gives a, changed b, c.
					for (int i = 0; i < lst.Count; i++)
					{
						if (bar.Id == lst[i].Id)
						{
							hasFind = true;
							//找到就替换掉
							lst[i] = bar;
							break;
						}
					}
					//如果没有找到，就是增加
					if (!hasFind)
					{
						lst.Add(bar);
					}
				}
			}
			this.MyNewTreeList.BeginUpdate();
			// The same list instance is reassigned, so clearing DataSource first forces the
			// TreeList to rebind.
			this.MyNewTreeList.DataSource = null;
			this.MyNewTreeList.DataSource = lst;
			this.MyNewTreeList.EndUpdate();
			this.SetAllCheckStatus();
		}

		/// <summary>
		/// 保存到当前文件夹中
		/// </summary>
		public void SaveFolder(DateTime dt)
		{
			// Without a current folder, no modification stamp is recorded.
			if (this.Folder != null)
			{
				this.Folder.MDatetime = dt;
				this.Folder.Modifier = CurrentUser.Id;
				this.UpdateFolde(this.Folder);
			}
		}
		/// <summary>
		/// 得到要删除的数据字符串
		/// </summary>
		public override string GetDeleteData()
		{
			List<object> lstSends = GetCheckedDatas();
			if (lstSends == null || lstSends.Count <= 0)
			{
				return "";
			}
			StringBuilder st = new StringBuilder();
			foreach (object find in lstSends)
			{
				PluGroup bar = find as PluGroup;
				if (bar != null)
				{
					// Each checked row adds a StoreNo,GroupNo pair ending in ";", so store 1 with
					// groups 5 and 7 gives "1,5;1,7;".
					st.Append(bar.StoreNo + "," + bar.GroupNo + ";");
				}

			}
			return st.ToString();
		}

	}
}
