/*
 * Keeps person records in two Excel workbooks, Clients.xls and Advocates.xls in the current
 * directory, through Excel COM interop. Row 1 of each first sheet is a header, and each later row
 * holds name, category, title, post, address, space-joined emails and space-joined mobiles in
 * columns 1 to 7. PersonLoad fills cbPerson with every name. Choosing one makes
 * CbPersonSelectedIndexChanged read that row back into the fields, searching Clients.xls before
 * Advocates.xls. Emails and mobiles are built up in the two list boxes through the V and ^ buttons
 * and written only when SaveClick appends a row, removes the older row through DeleteFromClients
 * or DeleteFromAdvocates, and rebuilds the name and row maps in Cache. Each handler that touches a
 * workbook starts its own Excel instance, and on the normal path quits it and hands its worksheet,
 * workbook and application to releaseObject.
 */
using System;
using System.Runtime.InteropServices;

using System.Collections.Generic;
using System.Windows.Forms;

using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Word;
using MSExcel = Microsoft.Office.Interop.Excel;

namespace Advocate
{
	public partial class Person : Form
	{
		public Person()
		{
			// InitializeComponent builds the controls and wires the handlers; cbPerson stays empty
			// until the Load event runs PersonLoad.
			InitializeComponent();
		}
		void BtnEmailClick(object sender, EventArgs e)
		{
			if(this.tbEmail.Text.Trim().Contains("@") && this.tbEmail.Text.Trim().Contains("."))
			{
				this.lbEmail.Items.Add(this.tbEmail.Text.Trim());
				this.tbEmail.Text="";
			}
		}
		/// <summary>
		/// Takes the first selected email back into tbEmail for editing, replacing whatever was
		/// typed there, and drops it from the list; with nothing selected it does nothing.
		/// </summary>
		void BtnSubEmailClick(object sender, EventArgs e)
		{
			if(this.lbEmail.SelectedItems.Count>0)
			{
				this.tbEmail.Text=this.lbEmail.SelectedItems[0].ToString();
				// The item is read before Remove, because removing it also takes it out of
				// SelectedItems.
				this.lbEmail.Items.Remove(this.lbEmail.SelectedItems[0]);
			}
		}
		/// <summary>
		/// Mobile counterpart of BtnSubEmailClick: the first selected number returns to tbMobile
		/// and leaves lbMobile.
		/// </summary>
		void BtnSubMobileClick(object sender, EventArgs e)
		{
			if(this.lbMobile.SelectedItems.Count>0)
			{
				this.tbMobile.Text=this.lbMobile.SelectedItems[0].ToString();
				this.lbMobile.Items.Remove(this.lbMobile.SelectedItems[0]);
			}
		}
		/// <summary>
		/// Accepts trimmed text longer than four characters whose first character parses as an int,
		/// which for a single character means 0 to 9. "98765" is added; "1234" is too short, and
		/// "+9198" fails because "+" alone does not parse. Only the first character is tested, so
		/// "9abcd" is added.
		/// </summary>
		void BtnMobileClick(object sender, EventArgs e)
		{
			int x=0;
			if(this.tbMobile.Text.Trim().Length>4)
			{
				if(int.TryParse(this.tbMobile.Text.Trim()[0].ToString(),out x))
				{
					this.lbMobile.Items.Add(this.tbMobile.Text.Trim());
					this.tbMobile.Text="";
				}
			}
		}
		/// <summary>
		/// Appends a row to the category's workbook. If the name is already listed in cbPerson, its
		/// earlier row is then removed, so saving an existing person replaces the entry. A blank
		/// name does nothing.
		/// </summary>
		void SaveClick(object sender, EventArgs e)
		{
			if(this.tbName.Text==null || this.tbName.Text.Trim().Length==0)
				return;
			MSExcel.Application Excel = null;
			try
			{
				Excel = new MSExcel.Application();
				Microsoft.Office.Interop.Excel.Workbook workBook;
				Microsoft.Office.Interop.Excel.Worksheet ws;
				Microsoft.Office.Interop.Excel.Range range;
				// The category picks the workbook: "Client" writes Clients.xls, and any other
				// choice writes Advocates.xls, with the same seven columns in both branches. If
				// the file is missing, the method returns here, the finally quits Excel, and the
				// Cache rebuild below never runs.
				if(this.cbCategory.SelectedItem.ToString()=="Client")
				{
					if(System.IO.File.Exists(System.IO.Directory.GetCurrentDirectory()+"/Clients.xls"))
						workBook = Excel.Workbooks.Open(System.IO.Directory.GetCurrentDirectory()+"/Clients.xls",0,false,5,"","",true,Microsoft.Office.Interop.Excel.XlPlatform.xlWindows,"\t",false,false,0,true,1,0);
					else
						return;
					ws = (Microsoft.Office.Interop.Excel.Worksheet)workBook.Worksheets.get_Item(1);
					range = ws.UsedRange;
					// range.Cells counts from the used range's top-left cell. With the used area
					// starting at A1, a header plus three records gives Rows.Count 4, and the new
					// row lands at 5.
					int i = range.Rows.Count+1;
					range.Cells[i,1] = this.tbName.Text;
					range.Cells[i,2] = this.cbCategory.SelectedItem.ToString();
					range.Cells[i,3] = this.cbTitle.SelectedItem.ToString();
					if(tbPost.Text==null)
						range.Cells[i,4] = "";
					else
						range.Cells[i,4] = this.tbPost.Text;
					if(rtbAddress.Text==null)
						range.Cells[i,5] = "";
					else
						range.Cells[i,5] = this.rtbAddress.Text;
					string s="";
					for(int j=0;j<this.lbEmail.Items.Count;j++)
						s += this.lbEmail.Items[j].ToString() + " ";
					if(s.Length>0)
						range.Cells[i,6] = s.Substring(0,s.Length-1);
					else
						range.Cells[i,6] = "";
					s="";
					// The same join for mobiles into column 7, reusing s after it was reset.
					for(int j=0;j<this.lbMobile.Items.Count;j++)
						s=s+this.lbMobile.Items[j].ToString() + " ";
					if(s.Length>0)
						range.Cells[i,7] = s.Substring(0,s.Length-1);
					else
						range.Cells[i,7] = "";
					
				}
				else
				{
					// Advocates.xls gets the identical row layout.
					if(System.IO.File.Exists(System.IO.Directory.GetCurrentDirectory()+"/Advocates.xls"))
						workBook = Excel.Workbooks.Open(System.IO.Directory.GetCurrentDirectory()+"/Advocates.xls",0,false,5,"","",true,Microsoft.Office.Interop.Excel.XlPlatform.xlWindows,"\t",false,false,0,true,1,0);
					else
						return;
					ws = (Microsoft.Office.Interop.Excel.Worksheet)workBook.Worksheets.get_Item(1);
					range = ws.UsedRange;
					int i = range.Rows.Count+1;
					range.Cells[i,1] = this.tbName.Text;
					range.Cells[i,2] = this.cbCategory.SelectedItem.ToString();
					range.Cells[i,3] = this.cbTitle.SelectedItem.ToString();
					if(tbPost.Text==null)
						range.Cells[i,4] = "";
					else
						range.Cells[i,4] = this.tbPost.Text;
					if(rtbAddress.Text==null)
						range.Cells[i,5] = "";
					else
						range.Cells[i,5] = this.rtbAddress.Text;
					string s="";
					for(int j=0;j<this.lbEmail.Items.Count;j++)
						s += this.lbEmail.Items[j].ToString() + " ";
					if(s.Length>0)
						range.Cells[i,6] = s.Substring(0,s.Length-1);
					else
						range.Cells[i,6] = "";
					s="";
					for(int j=0;j<this.lbMobile.Items.Count;j++)
						s=s+this.lbMobile.Items[j].ToString() + " ";
					if(s.Length>0)
						range.Cells[i,7] = s.Substring(0,s.Length-1);
					else
						range.Cells[i,7] = "";
				}
				// Objects are released in reverse order of their creation: worksheet, then
				// workbook, then the application after Quit.
				workBook.Save();
				workBook.Close(true,null,null);
				Excel.Quit();
				releaseObject(ws);
				releaseObject(workBook);
				releaseObject(Excel);
				// Clearing the local stops the finally from quitting and releasing the same
				// instance a second time.
				Excel = null;
				// Captured before the delete below, because the delete clears tbName and the name
				// is still needed for cbPerson.
				string tempName = this.tbName.Text.Trim();
				// The older row is in Clients.xls for a listed client, whatever category is chosen
				// now, and in Advocates.xls otherwise.
				bool wasClient = Cache.GetClientsList().Contains(this.tbName.Text);
				if(this.cbCategory.SelectedItem.ToString()=="Client")
				{
					Cache.GetClientsList().Add(this.tbName.Text);
					// In the workbook just written, the delete scans from the top and stops at the
					// first match, so it removes the older row of this name rather than the one just
					// appended.
					if(this.cbPerson.Items.Contains(this.tbName.Text.Trim()))
					{
						// When the delete runs, which needs the picker to show an existing entry,
						// it shows its own "Entry Deleted" box and clears the form before "Entry
						// Saved" appears below.
						if(wasClient)
							DeleteFromClients(this.tbName.Text.Trim());
						else
							DeleteFromAdvocates(this.tbName.Text.Trim());
					}
				}
				else
				{
					Cache.GetNamesList().Add(this.tbName.Text);
					if(this.cbPerson.Items.Contains(this.tbName.Text.Trim()))
					{
						if(wasClient)
							DeleteFromClients(this.tbName.Text.Trim());
						else
							DeleteFromAdvocates(this.tbName.Text.Trim());
					}
				}
				// The delete removed the picker's selected entry, so the saved name is put back
				// here in its trimmed form.
				this.cbPerson.Items.Add(tempName);
				this.tbName.Text="";
				this.lbEmail.Items.Clear();
				this.lbMobile.Items.Clear();
				this.tbPost.Text="";
				this.rtbAddress.Text="";
				this.tbEmail.Text="";
				this.tbMobile.Text="";
				this.cbPerson.SelectedItem="New Entry";
				MessageBox.Show("Entry Saved","Status");
			}
			catch(Exception ex)
			{
				MessageBox.Show("Couldn't Save","Status");
			}
			finally
			{
				if(Excel!=null)
				{
					Excel.Quit();
					releaseObject(Excel);
				}
			}
			// Rebuilds the Cache maps from both workbooks. For each data row from 2 on, it maps
			// name to row number and row number as text to name, so Clients.xls with "Ann" in row
			// 2 yields "Ann" to 2 and "2" to "Ann". Rows shift up after a delete, so the numbers
			// read here reflect the sheet after this save's delete. This block also runs after the
			// write above ended in its catch, but not after a return on a missing file.
			try
			{
				Excel = new MSExcel.ApplicationClass();
				MSExcel.Workbook workBook;
				
				if(System.IO.File.Exists(System.IO.Directory.GetCurrentDirectory()+"/Clients.xls"))
						workBook = Excel.Workbooks.Open(System.IO.Directory.GetCurrentDirectory()+"/Clients.xls",0,false,5,"","",true,Microsoft.Office.Interop.Excel.XlPlatform.xlWindows,"\t",false,false,0,true,1,0);
					else
						return;
				MSExcel.Worksheet ws = (MSExcel.Worksheet)workBook.Worksheets.get_Item(1);
				MSExcel.Range range = ws.UsedRange;
				int i=0;
				for(i=2;i<=range.Rows.Count;i++)
				{
					// A name cell whose Value is null throws on ToString, which ends the rebuild
					// in the catch with the maps only partly refreshed.
					Cache.GetClientIdMap()[((MSExcel.Range)ws.Cells[i,1]).Value.ToString()]=i;
					Cache.GetIdClientMap()[i.ToString()]=((MSExcel.Range)ws.Cells[i,1]).Value.ToString();
				}
				workBook.Close(true,null,null);
				Excel.Quit();
				releaseObject(ws);
				releaseObject(workBook);
				releaseObject(Excel);
				
				// The first instance has been quit, so a new one opens Advocates.xls, whose rows
				// fill the advocate maps the same way.
				Excel = new MSExcel.ApplicationClass();
				
				if(System.IO.File.Exists(System.IO.Directory.GetCurrentDirectory()+"/Advocates.xls"))
						workBook = Excel.Workbooks.Open(System.IO.Directory.GetCurrentDirectory()+"/Advocates.xls",0,false,5,"","",true,Microsoft.Office.Interop.Excel.XlPlatform.xlWindows,"\t",false,false,0,true,1,0);
					else
						return;
				ws = (MSExcel.Worksheet)workBook.Worksheets.get_Item(1);
				range = ws.UsedRange;
				i=0;
				for(i=2;i<=range.Rows.Count;i++)
				{
					Cache.GetAdvocateIdMap()[((MSExcel.Range)ws.Cells[i,1]).Value.ToString()]=i;
					Cache.GetIdAdvocateMap()[i.ToString()]=((MSExcel.Range)ws.Cells[i,1]).Value.ToString();
				}
				workBook.Close(true,null,null);
				Excel.Quit();
				releaseObject(ws);
				releaseObject(workBook);
				releaseObject(Excel);
				Excel = null;
			}
			catch(Exception ex)
			{
				MessageBox.Show("Couldn't Save","Status");
			}
			finally
			{
				if(Excel!=null)
				{
					Excel.Quit();
					releaseObject(Excel);
				}
			}
		}
		/// <summary>
		/// Drops the runtime callable wrapper's hold on a COM object through
		/// Marshal.ReleaseComObject and passes other objects through untouched. A failure is shown
		/// in a message box rather than rethrown. The finally calls GC.Collect on every call, so
		/// each release forces a collection.
		/// </summary>
		void releaseObject(object obj)
		{
			try
			{
				if(Marshal.IsComObject(obj))
					Marshal.ReleaseComObject(obj);
				obj = null;
			}
			catch (Exception ex)
			{
				obj = null;
				MessageBox.Show("Unable to release the Object " + ex.ToString());
			}
			finally
			{
				GC.Collect();
			}
		}
		/// <summary>
		/// The Add button runs the whole save.
		/// </summary>
		void BtnSubmitClick(object sender, EventArgs e)
		{
			SaveClick(sender,e);
		}
		/// <summary>
		/// Clears the text and list fields first, so a name found in neither workbook leaves them
		/// blank. The lookup scans column 1 of Clients.xls from row 2 and takes the first match.
		/// Only when none matches is that workbook closed and Advocates.xls searched the same way.
		/// </summary>
		void CbPersonSelectedIndexChanged(object sender, EventArgs e)
		{
			this.tbName.Text="";
			this.lbEmail.Items.Clear();
			this.lbMobile.Items.Clear();
			this.tbPost.Text="";
			this.rtbAddress.Text="";
			this.tbEmail.Text="";
			this.tbMobile.Text="";
			// Under Mono, removing the chosen name from cbPerson raises this with nothing selected.
			if(this.cbPerson.SelectedItem==null || this.cbPerson.SelectedItem.ToString()=="New Entry")
				return;
			MSExcel.Application Excel = null;
			try
			{
				Excel = new MSExcel.Application();
				Microsoft.Office.Interop.Excel.Workbook workBook;
				if(System.IO.File.Exists(System.IO.Directory.GetCurrentDirectory()+"/Clients.xls"))
					workBook = Excel.Workbooks.Open(System.IO.Directory.GetCurrentDirectory()+"/Clients.xls",0,false,5,"","",true,Microsoft.Office.Interop.Excel.XlPlatform.xlWindows,"\t",false,false,0,true,1,0);
				else
					return;
				Microsoft.Office.Interop.Excel.Worksheet ws = (Microsoft.Office.Interop.Excel.Worksheet)workBook.Worksheets.get_Item(1);
				Microsoft.Office.Interop.Excel.Range range = ws.UsedRange;
				int i=0;
				bool found=false;
				for(i=2;i<=range.Rows.Count;i++)
				{
					if(this.cbPerson.SelectedItem.ToString()==((Microsoft.Office.Interop.Excel.Range) ws.Cells[i,1]).Value.ToString())
					{found=true;break;}
				}
				if(found)
				{
					this.tbName.Text = ((Microsoft.Office.Interop.Excel.Range) ws.Cells[i,1]).Value.ToString();
					// Column 2 "Client" selects index 0, and any other text selects index 1,
					// matching the order "Client", "Advocate" in cbCategory's items.
					if(((Microsoft.Office.Interop.Excel.Range) ws.Cells[i,2]).Value.ToString()=="Client")
						this.cbCategory.SelectedIndex=0;
					else
						this.cbCategory.SelectedIndex=1;
					this.cbTitle.SelectedItem=((Microsoft.Office.Interop.Excel.Range) ws.Cells[i,3]).Value.ToString();
					if(((Microsoft.Office.Interop.Excel.Range) ws.Cells[i,4]).Value!=null)
						this.tbPost.Text = ((Microsoft.Office.Interop.Excel.Range) ws.Cells[i,4]).Value.ToString();
					else
						this.tbPost.Text ="";
					if(((Microsoft.Office.Interop.Excel.Range) ws.Cells[i,5]).Value!=null)
						this.rtbAddress.Text = ((Microsoft.Office.Interop.Excel.Range) ws.Cells[i,5]).Value.ToString();
					else
						this.rtbAddress.Text="";
					if(((Microsoft.Office.Interop.Excel.Range) ws.Cells[i,6]).Value!=null)
					{
						string s = ((Microsoft.Office.Interop.Excel.Range) ws.Cells[i,6]).Value.ToString();
						this.lbEmail.Items.AddRange(s.Split(' '));
					}
					else
						this.lbEmail.Items.Clear();
					if(((Microsoft.Office.Interop.Excel.Range) ws.Cells[i,7]).Value!=null)
					{
						string s = ((Microsoft.Office.Interop.Excel.Range) ws.Cells[i,7]).Value.ToString();
						// A number typed with an inner space, such as "98765 43210", passes
						// BtnMobileClick as one item but comes back here as two.
						this.lbMobile.Items.AddRange(s.Split(' '));
					}
					else
						this.lbMobile.Items.Clear();
				}
				else
				{
					// The Clients workbook is closed and released before the same Excel instance
					// opens Advocates.xls into the same ws and workBook variables.
					workBook.Close(true,null,null);
					releaseObject(ws);
					releaseObject(workBook);
					if(System.IO.File.Exists(System.IO.Directory.GetCurrentDirectory()+"/Advocates.xls"))
						workBook = Excel.Workbooks.Open(System.IO.Directory.GetCurrentDirectory()+"/Advocates.xls",0,false,5,"","",true,Microsoft.Office.Interop.Excel.XlPlatform.xlWindows,"\t",false,false,0,true,1,0);
					else
						return;
					ws = (Microsoft.Office.Interop.Excel.Worksheet)workBook.Worksheets.get_Item(1);
					range = ws.UsedRange;
					i=0;
					for(i=2;i<=range.Rows.Count;i++)
					{
						if(this.cbPerson.SelectedItem.ToString()==((Microsoft.Office.Interop.Excel.Range) ws.Cells[i,1]).Value.ToString())
						{break;}
					}
					// After a break, i still points at the matching row. A loop that runs out
					// leaves i at Rows.Count + 1, for example 5 when a header and three records
					// give Rows.Count 4, so no row is read.
					if(i<=range.Rows.Count)
					{
						this.tbName.Text = ((Microsoft.Office.Interop.Excel.Range) ws.Cells[i,1]).Value.ToString();
						if(((Microsoft.Office.Interop.Excel.Range) ws.Cells[i,2]).Value.ToString()=="Client")
							this.cbCategory.SelectedIndex=0;
						else
							this.cbCategory.SelectedIndex=1;
						this.cbTitle.SelectedItem=((Microsoft.Office.Interop.Excel.Range) ws.Cells[i,3]).Value.ToString();
						if(((Microsoft.Office.Interop.Excel.Range) ws.Cells[i,4]).Value!=null)
							this.tbPost.Text = ((Microsoft.Office.Interop.Excel.Range) ws.Cells[i,4]).Value.ToString();
						else
							this.tbPost.Text ="";
						if(((Microsoft.Office.Interop.Excel.Range) ws.Cells[i,5]).Value!=null)
							this.rtbAddress.Text = ((Microsoft.Office.Interop.Excel.Range) ws.Cells[i,5]).Value.ToString();
						else
							this.rtbAddress.Text="";
						if(((Microsoft.Office.Interop.Excel.Range) ws.Cells[i,6]).Value!=null)
						{
							string s = ((Microsoft.Office.Interop.Excel.Range) ws.Cells[i,6]).Value.ToString();
							this.lbEmail.Items.AddRange(s.Split(' '));
						}
						else
							this.lbEmail.Items.Clear();
						if(((Microsoft.Office.Interop.Excel.Range) ws.Cells[i,7]).Value!=null)
						{
							string s = ((Microsoft.Office.Interop.Excel.Range) ws.Cells[i,7]).Value.ToString();
							this.lbMobile.Items.AddRange(s.Split(' '));
						}
						else
							this.lbMobile.Items.Clear();
					}
				}
				workBook.Save();
				workBook.Close(true,null,null);
				// Both lookup paths reach this point with workBook and ws referring to whichever
				// file was opened last.
				Excel.Quit();
				releaseObject(ws);
				releaseObject(workBook);
				releaseObject(Excel);
				Excel = null;
			}
			catch(Exception ex)
			{
				MessageBox.Show("Couldn't Save","Status");
			}
			finally
			{
				if(Excel!=null)
				{
					Excel.Quit();
					releaseObject(Excel);
				}
			}
		}
		/// <summary>
		/// Deletes the first row whose column 1 equals name, scanning from row 1. It then drops the
		/// name from Cache.GetNamesList and the selected entry from cbPerson, and resets the form.
		/// BtnDeleteClick and SaveClick call it.
		/// </summary>
		void DeleteFromAdvocates(String name)
		{
			// With "New Entry" selected nothing was loaded, so nothing is deleted. During
			// SaveClick this means an older row is removed only when the picker shows an existing
			// entry.
			if(this.cbPerson.SelectedItem.ToString()=="New Entry")
				return;
			MSExcel.Application Excel = null;
			try
			{
				Excel = new MSExcel.Application();
				Microsoft.Office.Interop.Excel.Workbook workBook;
				
				if(System.IO.File.Exists(System.IO.Directory.GetCurrentDirectory()+"/Advocates.xls"))
						workBook = Excel.Workbooks.Open(System.IO.Directory.GetCurrentDirectory()+"/Advocates.xls",0,false,5,"","",true,Microsoft.Office.Interop.Excel.XlPlatform.xlWindows,"\t",false,false,0,true,1,0);
				else
					return;
				MSExcel.Worksheet ws = (MSExcel.Worksheet)workBook.Worksheets.get_Item(1);
				MSExcel.Range range = ws.UsedRange;
				int i=1;
				for(i=1;i<=range.Rows.Count;i++)
				{
					if(name==((MSExcel.Range) ws.Cells[i,1]).Value.ToString())
					{
						break;
					}
				}
				// The i > 1 test keeps row 1, the header, from being deleted, even if its text
				// equals name.
				if(i>1)
				{
					// For i = 5 this builds "A5:A5"; EntireRow widens it to row 5, and xlShiftUp
					// moves the rows below up by one, so the former row 6 becomes row 5.
					string s = "A"+i.ToString()+":"+"A"+i.ToString();
					MSExcel.Range r = ws.get_Range(s,Type.Missing).EntireRow;
					r.Delete(MSExcel.XlDeleteShiftDirection.xlShiftUp);
				}
				workBook.Save();
				workBook.Close(true,null,null);
				Excel.Quit();
				releaseObject(ws);
				releaseObject(workBook);
				releaseObject(Excel);
				Excel = null;
				// The cache removal uses tbName's untrimmed text, while the picker removal uses
				// the selected item. Selecting "New Entry" afterwards raises
				// CbPersonSelectedIndexChanged, which clears the fields and returns.
				Cache.GetNamesList().Remove(this.tbName.Text);
				this.cbPerson.Items.Remove(this.cbPerson.SelectedItem.ToString());
				this.tbName.Text="";
				this.lbEmail.Items.Clear();
				this.lbMobile.Items.Clear();
				this.tbPost.Text="";
				this.rtbAddress.Text="";
				this.tbEmail.Text="";
				this.tbMobile.Text="";
				this.cbPerson.SelectedItem="New Entry";
				MessageBox.Show("Entry Deleted","Status");
			}
			catch(Exception ex)
			{
				MessageBox.Show("Couldn't Save","Status");
			}
			finally
			{
				if(Excel!=null)
				{
					Excel.Quit();
					releaseObject(Excel);
				}
			}
		}
		/// <summary>
		/// Clients.xls counterpart of DeleteFromAdvocates, with the same first-match scan, header
		/// guard and row shift, updating Cache.GetClientsList instead.
		/// </summary>
		void DeleteFromClients(string name)
		{
			if(this.cbPerson.SelectedItem.ToString()=="New Entry")
				return;
			MSExcel.Application Excel = null;
			try
			{
				Excel = new MSExcel.Application();
				Microsoft.Office.Interop.Excel.Workbook workBook;
				
				if(System.IO.File.Exists(System.IO.Directory.GetCurrentDirectory()+"/Clients.xls"))
						workBook = Excel.Workbooks.Open(System.IO.Directory.GetCurrentDirectory()+"/Clients.xls",0,false,5,"","",true,Microsoft.Office.Interop.Excel.XlPlatform.xlWindows,"\t",false,false,0,true,1,0);
				else
					return;
				MSExcel.Worksheet ws = (MSExcel.Worksheet)workBook.Worksheets.get_Item(1);
				MSExcel.Range range = ws.UsedRange;
				int i=1;
				for(i=1;i<=range.Rows.Count;i++)
				{
					if(name==((MSExcel.Range) ws.Cells[i,1]).Value.ToString())
					{
						break;
					}
				}
				if(i>1)
				{
					string s = "A"+i.ToString()+":"+"A"+i.ToString();
					MSExcel.Range r = ws.get_Range(s,Type.Missing).EntireRow;
					r.Delete(MSExcel.XlDeleteShiftDirection.xlShiftUp);
				}
				workBook.Save();
				workBook.Close(true,null,null);
				Excel.Quit();
				releaseObject(ws);
				releaseObject(workBook);
				releaseObject(Excel);
				Excel = null;
				Cache.GetClientsList().Remove(this.tbName.Text);
				this.cbPerson.Items.Remove(this.cbPerson.SelectedItem.ToString());
				this.tbName.Text="";
				this.lbEmail.Items.Clear();
				this.lbMobile.Items.Clear();
				this.tbPost.Text="";
				this.rtbAddress.Text="";
				this.tbEmail.Text="";
				this.tbMobile.Text="";
				this.cbPerson.SelectedItem="New Entry";
				MessageBox.Show("Entry Deleted","Status");
			}
			catch(Exception ex)
			{
				MessageBox.Show("Couldn't Save","Status");
			}
			finally
			{
				if(Excel!=null)
				{
					Excel.Quit();
					releaseObject(Excel);
				}
			}
		}
		/// <summary>
		/// Fills cbPerson with the names from both workbooks, skipping each header row. One Excel
		/// instance opens both files and is quit only after the second. If either file is missing
		/// in the current directory, the load stops there.
		/// </summary>
		void PersonLoad(object sender, EventArgs e)
		{
			// cbPerson is sorted, so "New Entry" is selected by value rather than position.
			this.cbPerson.Items.Add("New Entry");
			// Defaults the title to the first item, "Mr.".
			this.cbTitle.SelectedIndex=0;
			MSExcel.Application Excel = null;
			try
			{
				Excel = new MSExcel.ApplicationClass();
				Microsoft.Office.Interop.Excel.Workbook workBook;
				
				if(System.IO.File.Exists(System.IO.Directory.GetCurrentDirectory()+"/Clients.xls"))
						workBook = Excel.Workbooks.Open(System.IO.Directory.GetCurrentDirectory()+"/Clients.xls",0,false,5,"","",true,Microsoft.Office.Interop.Excel.XlPlatform.xlWindows,"\t",false,false,0,true,1,0);
				else
					return;
				
				MSExcel.Worksheet ws = (MSExcel.Worksheet)workBook.Worksheets.get_Item(1);
				MSExcel.Range range = ws.UsedRange;
				for(int i=2;i<=range.Rows.Count;i++)
				{
					// The cell's Value object is added as is, without ToString, so a numeric name
					// arrives as a number rather than text.
					this.cbPerson.Items.Add(((MSExcel.Range) ws.Cells[i,1]).Value);
				}
				workBook.Close(true,null,null);
				releaseObject(ws);
				releaseObject(workBook);
				
				if(System.IO.File.Exists(System.IO.Directory.GetCurrentDirectory()+"/Advocates.xls"))
						workBook = Excel.Workbooks.Open(System.IO.Directory.GetCurrentDirectory()+"/Advocates.xls",0,false,5,"","",true,Microsoft.Office.Interop.Excel.XlPlatform.xlWindows,"\t",false,false,0,true,1,0);
				else
					return;
				ws = (MSExcel.Worksheet)workBook.Worksheets.get_Item(1);
				range = ws.UsedRange;
				for(int i=2;i<=range.Rows.Count;i++)
				{
					this.cbPerson.Items.Add(((MSExcel.Range) ws.Cells[i,1]).Value);
				}
				workBook.Close(true,null,null);
				Excel.Quit();
				releaseObject(ws);
				releaseObject(workBook);
				releaseObject(Excel);
				Excel = null;
			}
			catch(Exception ex)
			{
				MessageBox.Show("Couldn't Save","Status");
			}
			finally
			{
				if(Excel!=null)
				{
					Excel.Quit();
					releaseObject(Excel);
				}
				// Selecting "New Entry" raises SelectedIndexChanged, which clears the form and returns
				// before opening any workbook. This runs after a missing file's return too.
				this.cbPerson.SelectedItem="New Entry";
				// Category defaults to index 0, "Client".
				this.cbCategory.SelectedIndex=0;
			}
		}
		/// <summary>
		/// The workbook is chosen by the category now shown, not by the file the row was read from.
		/// After a lookup, the category reflects column 2, so the two agree when each row's column
		/// 2 matches its file.
		/// </summary>
		void BtnDeleteClick(object sender, EventArgs e)
		{
			if(this.cbCategory.SelectedItem.ToString()=="Client")
			{
				DeleteFromClients(this.tbName.Text.Trim());
			}
			else
			{
				DeleteFromAdvocates(this.tbName.Text.Trim());
			}
		}
	}
}
