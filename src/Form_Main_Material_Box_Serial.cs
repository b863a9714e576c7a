/*
 * Binds serial-numbered material barcodes to a box, driven by a barcode scanner typing into
 * txt_scan and pressing Enter. A scan whose first character marks it as a box code starts a box:
 * the server is asked for any existing material-box, material-tray and box-tray records, and these
 * are loaded into three ArrayLists. Material scans are then checked and appended until the count
 * reaches the capacity taken from the material info, or the operator ends the box by hand. Either
 * path uploads the three lists in a fixed order, stopping at the first failure. On success it adds
 * a history row, marks the box finished on the server and resets the form through clear_All.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DeskBind
{
	public class Form_Main_Material_Box_Serial : Form
	{
		public Form_Main_Material_Box_Serial()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Loads the box's existing bindings into the three lists and returns 0 when the call
		/// throws, 4 when the box already holds exactly box_num materials, and 5 otherwise. Only
		/// the 0 result is checked by the caller. The reused *_bind struct fields are safe to
		/// overwrite in the loops because ArrayList.Add boxes a copy of each struct value.
		/// </summary>
		private int show_query_box(string code)
		{
			interPort.interDelegateClient interClient = new interPort.interDelegateClient();
			try
			{
				interPort.allCollectionBean allCollect = interClient.IQueryCollection(code, (int)CodeType.BOX, XLFunctions.LoginAreaCode);
				interPort.materialBoxCollectBean[] list_mbc = allCollect.list_mbc;
				interPort.materialTrayCollectBean[] list_mtc = allCollect.list_mtc;
				interPort.boxTrayCollectBean[] list_btc = allCollect.list_btc;
				if (list_mbc != null || list_mtc != null || list_btc != null)
				{
					if (list_btc != null)
					{
						foreach (interPort.boxTrayCollectBean b in list_btc)
						{
							this.box_tray_bind.boxcode = b.box_code;
							this.box_tray_bind.traycode = b.tray_code;
							this.box_tray_bind.material_sap = b.material_code;
							this.box_tray_bind.num = b.num;
							this.box_tray_bind.is_mix = b.is_mix;
							this.box_tray_array.Add(this.box_tray_bind);
						}
					}
					if (list_mbc != null)
					{
						// Looks up the first stored material to fill the labels and set box_num
						// and num, so the capacity test at the end of this method uses that
						// material's box count. For example, 10 stored codes with a box count of
						// 10 return 4.
						this.show_material_info(list_mbc[0].code);
						foreach (interPort.materialBoxCollectBean m in list_mbc)
						{
							ListViewItem item = new ListViewItem();
							item.Text = m.code;
							this.lv_box_detail.Items.Add(item);
							this.material_box_bind.boxcode = m.box_code;
							this.material_box_bind.material = m.code;
							this.material_box_bind.material_sap = m.material_code;
							this.material_box_bind.num = m.num;
							this.material_box_array.Add(this.material_box_bind);
						}
						// Seeds the same-material rule with the SAP code of the box's first stored
						// material, so later scans of a different material are rejected.
						this.before_material = list_mbc[0].material_code;
					}
					if (list_mtc != null)
					{
						foreach (interPort.materialTrayCollectBean material_tray in list_mtc)
						{
							this.material_tray_bind.material = material_tray.code;
							this.material_tray_bind.traycode = material_tray.tray_code;
							this.material_tray_bind.material_sap = material_tray.material_code;
							this.material_tray_bind.num = material_tray.num;
							this.material_tray_bind.is_mix = material_tray.is_mix;
							this.material_tray_array.Add(this.material_tray_bind);
						}
					}
					// Passes 0 to set_is_ok when a box is opened; the finishing paths pass 1 for
					// the same box code.
					new Public_Fuc().set_is_ok(code, (int)CodeType.BOX, 0);
					if (list_mbc != null && list_mbc.Length == this.box_num)
					{
						return 4;
					}
				}
				return 5;
			}
			catch (Exception)
			{
				MessageBox.Show("网络连接超时或者失败");
				return 0;
			}
		}

		/// <summary>
		/// Handles a scan only when Enter arrives. Codes shorter than 7 characters are discarded
		/// without a message. The first character decides the kind of code: it is looked up in
		/// box_f or material_f. The order field gates the steps, so material codes are ignored
		/// until a box code has set order to 1.
		/// </summary>
		private void txt_scan_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				string str_barcode = this.txt_scan.Text;
				string box_code = this.lb_box_code.Text;
				if (str_barcode.Length < 7)
				{
					this.txt_scan.Text = "";
				}
				else
				{
					this.lb_error.Text = "";
					if (this.box_f.IndexOf(str_barcode.Substring(0, 1)) > -1)
					{
						if (this.order == 0)
						{
							// A result of 4 or 5 is treated the same way: the box becomes current
							// and the form moves to material scanning.
							int exist = this.show_query_box(str_barcode);
							if (exist == 0)
							{
								this.lb_error = Public_Fuc.set_error(this.lb_error, "网络连接超时/失败", "red");
								this.txt_scan.Text = "";
								return;
							}
							this.m_box_code = str_barcode;
							this.lb_box_code.Text = str_barcode;
							this.order = 1;
						}
					}
					if (this.material_f.IndexOf(str_barcode.Substring(0, 1)) > -1 && this.order == 1)
					{
						// Checks run in this order: known material, box capacity, duplicate in the
						// list, then same material. show_material_info runs first because it
						// refreshes box_num and m_material_code_sap, which the later checks read.
						if (!this.show_material_info(str_barcode))
						{
							this.lb_error = Public_Fuc.set_error(this.lb_error, "此条码无料号", "red");
							this.txt_scan.Text = "";
							return;
						}
						if (this.box_is_full())
						{
							this.lb_error = Public_Fuc.set_error(this.lb_error, "此箱已满,请手动结束此箱", "red");
							this.txt_scan.Text = "";
							return;
						}
						if (Public_Fuc.lv_is_exist(this.lv_box_detail, str_barcode))
						{
							this.lb_error = Public_Fuc.set_error(this.lb_error, "此编码已扫描", "red");
							this.txt_scan.Text = "";
							return;
						}
						// Rejects a second material type. The rule applies only once a first
						// material is recorded in before_material and the box already has entries
						// in both the list view and the pending array.
						if (this.before_material != "" && this.before_material != this.m_material_code_sap && this.lv_box_detail.Items.Count > 0 && this.material_box_array.Count > 0)
						{
							this.lb_error = Public_Fuc.set_error(this.lb_error, "同箱中不能放置不同物料", "red");
							this.txt_scan.Text = "";
							return;
						}
						this.before_material = this.m_material_code_sap;
						this.lv_box_detail.Items.Add(str_barcode);
						this.lb_error = Public_Fuc.set_error(this.lb_error, "扫描成功", "green");
						this.material_box_bind.material = str_barcode;
						this.material_box_bind.boxcode = box_code;
						// Uses the per-material quantity num from the last info lookup, not a
						// count of scans.
						this.material_box_bind.num = this.num;
						this.material_box_bind.material_sap = this.m_material_code_sap;
						this.material_box_array.Add(this.material_box_bind);
						// When this scan fills the box (for example the 10th scan with box_num
						// 10), the box is uploaded automatically. If the upload fails, the lists
						// and view are kept, so the operator can retry with the end-box button.
						if (this.box_is_full())
						{
							// The short-circuit order matters: a list that uploads successfully is
							// cleared, so a later retry does not resend its records.
							if (!this.upload_material_box() || !this.upload_box_tray() || !this.upload_material_tray())
							{
								this.txt_scan.Focus();
								return;
							}
							this.lv_box_his.BeginUpdate();
							// The loop runs exactly once and adds one history row with the box
							// code and its item count.
							for (int i = 0; i < 1; i++)
							{
								ListViewItem item = new ListViewItem();
								item.Text = box_code;
								item.SubItems.Add(this.lv_box_detail.Items.Count.ToString());
								this.lv_box_his.Items.Add(item);
							}
							this.lv_box_his.EndUpdate();
							new Public_Fuc().set_is_ok(this.m_box_code, (int)CodeType.BOX, 1);
							this.clear_All();
							// clear_All leaves order alone, so it is reset here. The set_total_num
							// call below then shows the box-code prompt.
							this.order = 0;
						}
					}
					this.txt_scan.Text = "";
					this.set_total_num();
				}
			}
		}

		/// <summary>
		/// Ends the current box by hand. It needs a scanned box code and at least one material, and
		/// it runs the same upload and history steps as the automatic path.
		/// </summary>
		private void bt_end_box_Click(object sender, EventArgs e)
		{
			if (this.m_box_code == "")
			{
				MessageBox.Show("未扫描到箱码");
			}
			else if (this.lv_box_detail.Items.Count == 0)
			{
				MessageBox.Show("箱中无物料");
			}
			else
			{
				if (!this.upload_material_box() || !this.upload_box_tray() || !this.upload_material_tray())
				{
					this.txt_scan.Focus();
					return;
				}
				this.lv_box_his.BeginUpdate();
				for (int i = 0; i < 1; i++)
				{
					ListViewItem item = new ListViewItem();
					item.Text = this.m_box_code;
					item.SubItems.Add(this.lv_box_detail.Items.Count.ToString());
					this.lv_box_his.Items.Add(item);
				}
				this.lv_box_his.EndUpdate();
				new Public_Fuc().set_is_ok(this.m_box_code, (int)CodeType.BOX, 1);
				this.order = 0;
				this.lv_box_detail.Items.Clear();
				this.lb_box_code.Text = "";
				// Several of these resets repeat work that clear_All does at the end.
				this.box_num = 0;
				this.txt_scan.Text = "";
				this.set_total_num();
				this.clear_All();
			}
			this.txt_scan.Focus();
			this.lb_error.Text = "";
		}

		/// <summary>
		/// Starts with empty bind structs and a cleared form. It shows the login name and area, and
		/// starts a one-second timer that drives the clock label. The initial control sizes are
		/// recorded before the window is maximized. The Resize handler then calls controlAutoSize.
		/// </summary>
		private void Form_Main_Material_Box_Serial_Load(object sender, EventArgs e)
		{
			this.material_box_bind = default(XLFunctions.struct_material_box);
			this.box_tray_bind = default(XLFunctions.struct_box_tray);
			this.material_tray_bind = default(XLFunctions.struct_material_tray);
			this.clear_All();
			this.toolStripStatusLabel2.Text = XLFunctions.LoginName;
			this.toolStripStatusLabel6.Text = XLFunctions.LoginArea;
			this.tm = new Timer();
			this.tm.Interval = 1000;
			this.tm.Tick += new EventHandler(this.tm_tick_show_Time);
			this.tm.Start();
			this.asf.controllInitializeSize(this);
			base.WindowState = FormWindowState.Maximized;
		}

		private void tm_tick_show_Time(object sender, EventArgs e)
		{
			this.toolStripStatusLabel4.Text = DateTime.Now.ToString();
		}

		/// <summary>
		/// Returns false and leaves all state untouched when no material info comes back. On
		/// success it overwrites the labels, num, box_num and m_material_code_sap, so box capacity
		/// always follows the most recently looked-up material.
		/// </summary>
		private bool show_material_info(string code)
		{
			interPort.materialInfoBean material_bean = new Public_Fuc().GetMaterialInfo(code);
			if (material_bean != null)
			{
				this.lb_material_code.Text = code;
				this.lb_material_sap.Text = material_bean.material_sap_code;
				this.lb_material_sap_name.Text = material_bean.material_sap_name;
				this.num = material_bean.material_num;
				this.box_num = material_bean.material_box_count;
				this.m_material_code_sap = material_bean.material_sap_code;
				return true;
			}
			return false;
		}

		private void set_total_num()
		{
			// Shows scanned items against capacity, for example "3/10". The second label shows how
			// many boxes are in the history list.
			this.lb_material_num_total.Text = this.lv_box_detail.Items.Count.ToString() + "/" + this.box_num;
			this.lb_box_num_total.Text = this.lv_box_his.Items.Count.ToString();
			if (this.order == 0)
			{
				this.lb_order.Text = "请扫描箱码";
				return;
			}
			if (this.order == 1)
			{
				this.lb_order.Text = "请扫物料条码";
			}
		}

		/// <summary>
		/// Converts the pending material-box structs into service beans and sends them as one call
		/// along with the login area and name. The list is cleared only when the service returns
		/// true. A false result or an exception returns false and keeps the list for a retry.
		/// </summary>
		private bool upload_material_box()
		{
			interPort.interDelegateClient interClient = new interPort.interDelegateClient();
			interPort.materialBoxCollectBean[] array = new interPort.materialBoxCollectBean[this.material_box_array.Count];
			for (int i = 0; i < this.material_box_array.Count; i++)
			{
				interPort.materialBoxCollectBean m = new interPort.materialBoxCollectBean();
				m.code = ((XLFunctions.struct_material_box)this.material_box_array[i]).material;
				m.box_code = ((XLFunctions.struct_material_box)this.material_box_array[i]).boxcode;
				m.material_code = ((XLFunctions.struct_material_box)this.material_box_array[i]).material_sap;
				m.num = ((XLFunctions.struct_material_box)this.material_box_array[i]).num;
				array[i] = m;
			}
			if (array == null)
			{
				return true;
			}
			try
			{
				if (interClient.IGetMaterialBox(array, XLFunctions.LoginAreaCode, XLFunctions.LoginName))
				{
					this.lb_error = Public_Fuc.set_error(this.lb_error, "上传成功", "green");
					this.material_box_array.Clear();
					return true;
				}
				else
				{
					this.lb_error = Public_Fuc.set_error(this.lb_error, "上传失败", "red");
					return false;
				}
			}
			catch (Exception)
			{
				MessageBox.Show("网络连接超时或者失败");
				return false;
			}
		}

		/// <summary>
		/// Same pattern as upload_material_box, applied to the box-tray records loaded by
		/// show_query_box.
		/// </summary>
		private bool upload_box_tray()
		{
			interPort.interDelegateClient interClient = new interPort.interDelegateClient();
			interPort.boxTrayCollectBean[] array = new interPort.boxTrayCollectBean[this.box_tray_array.Count];
			for (int i = 0; i < this.box_tray_array.Count; i++)
			{
				interPort.boxTrayCollectBean m = new interPort.boxTrayCollectBean();
				m.box_code = ((XLFunctions.struct_box_tray)this.box_tray_array[i]).boxcode;
				m.tray_code = ((XLFunctions.struct_box_tray)this.box_tray_array[i]).traycode;
				m.material_code = ((XLFunctions.struct_box_tray)this.box_tray_array[i]).material_sap;
				m.num = ((XLFunctions.struct_box_tray)this.box_tray_array[i]).num;
				m.is_mix = ((XLFunctions.struct_box_tray)this.box_tray_array[i]).is_mix;
				array[i] = m;
			}
			if (array == null)
			{
				return true;
			}
			try
			{
				if (interClient.IGetBoxTray(array, XLFunctions.LoginAreaCode, XLFunctions.LoginName))
				{
					this.lb_error = Public_Fuc.set_error(this.lb_error, "上传成功", "green");
					this.box_tray_array.Clear();
					return true;
				}
				else
				{
					this.lb_error = Public_Fuc.set_error(this.lb_error, "上传失败", "red");
					return false;
				}
			}
			catch (Exception)
			{
				MessageBox.Show("网络连接超时或者失败");
				return false;
			}
		}

		/// <summary>
		/// Unlike the other two uploads, this one skips the service call and reports success when
		/// there are no material-tray records. It also clears the scan box on both success and the
		/// false path.
		/// </summary>
		private bool upload_material_tray()
		{
			interPort.interDelegateClient interClient = new interPort.interDelegateClient();
			interPort.materialTrayCollectBean[] array = new interPort.materialTrayCollectBean[this.material_tray_array.Count];
			for (int i = 0; i < this.material_tray_array.Count; i++)
			{
				interPort.materialTrayCollectBean m = new interPort.materialTrayCollectBean();
				m.code = ((XLFunctions.struct_material_tray)this.material_tray_array[i]).material;
				m.tray_code = ((XLFunctions.struct_material_tray)this.material_tray_array[i]).traycode;
				m.material_code = ((XLFunctions.struct_material_tray)this.material_tray_array[i]).material_sap;
				m.num = ((XLFunctions.struct_material_tray)this.material_tray_array[i]).num;
				m.is_mix = ((XLFunctions.struct_material_tray)this.material_tray_array[i]).is_mix;
				array[i] = m;
			}
			if (array.Length == 0)
			{
				this.txt_scan.Text = "";
				return true;
			}
			try
			{
				if (interClient.IGetMaterialTray(array, XLFunctions.LoginAreaCode, XLFunctions.LoginName))
				{
					this.lb_error = Public_Fuc.set_error(this.lb_error, "上传成功", "green");
					this.material_tray_array.Clear();
					this.txt_scan.Text = "";
					return true;
				}
				else
				{
					this.lb_error = Public_Fuc.set_error(this.lb_error, "上传失败", "red");
					this.txt_scan.Text = "";
					return false;
				}
			}
			catch (Exception)
			{
				MessageBox.Show("网络连接超时或者失败");
				return false;
			}
		}

		/// <summary>
		/// Requires an exact match. When box_num is 0 and no items are listed, a box counts as
		/// full.
		/// </summary>
		private bool box_is_full()
		{
			return this.lv_box_detail.Items.Count == this.box_num;
		}

		/// <summary>
		/// Empties all three pending lists and the detail view, and resets the current box,
		/// material fields and capacity. It does not touch order or the history list.
		/// </summary>
		private void clear_All()
		{
			this.material_tray_array.Clear();
			this.material_box_array.Clear();
			this.box_tray_array.Clear();
			this.box_num = 0;
			this.lb_box_code.Text = "";
			this.lb_material_code.Text = "";
			this.lb_material_num_total.Text = "0/0";
			this.lb_material_sap.Text = "";
			this.lb_material_sap_name.Text = "";
			this.m_box_code = "";
			this.m_material_code = "";
			this.m_material_code_sap = "";
			this.num = 0;
			this.txt_scan.Text = "";
			this.lv_box_detail.Items.Clear();
			this.set_total_num();
			this.txt_scan.Focus();
			this.before_material = "";
		}

		private void bt_exit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void Form_Main_Material_Box_Serial_Activated(object sender, EventArgs e)
		{
			// Keeps keyboard focus in the scan box so scanner input lands there whenever the form
			// becomes active.
			this.txt_scan.Focus();
		}

		private void Form_Main_Material_Box_Serial_Resize(object sender, EventArgs e)
		{
			this.asf.controlAutoSize(this);
		}

		/// <summary>
		/// Finds the quantity recorded for the selected barcode (the last match wins, and it stays
		/// 0 if none match). It then opens the quantity dialog with the pending list. Afterward,
		/// the pending list is replaced by whatever list the dialog exposes.
		/// </summary>
		private void lv_box_detail_DoubleClick(object sender, EventArgs e)
		{
			string code = this.lv_box_detail.SelectedItems[0].Text;
			int material_num = 0;
			for (int i = 0; i < this.material_box_array.Count; i++)
			{
				XLFunctions.struct_material_box m_temp = (XLFunctions.struct_material_box)this.material_box_array[i];
				if (m_temp.material == code)
				{
					material_num = m_temp.num;
				}
			}
			Form_Main_Change_Num fmn = new Form_Main_Change_Num(this.lv_box_detail.SelectedItems[0].Text, this.material_box_array, null, material_num);
			fmn.ShowDialog();
			this.material_box_array = fmn.material_box_array_new;
		}

		/// <summary>
		/// Also disposes the clock timer created in the Load handler.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			if (disposing && this.tm != null)
			{
				this.tm.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and positions the controls. It wires KeyPress on txt_scan, DoubleClick on
		/// lv_box_detail, Click on both buttons, and the form's Load, Activated and Resize events.
		/// </summary>
		private void InitializeComponent()
		{
			this.columnHeader7 = new ColumnHeader();
			this.groupBox1 = new GroupBox();
			this.lb_error = new Label();
			this.lb_order = new Label();
			this.label6 = new Label();
			this.lb_material_sap = new Label();
			this.label27 = new Label();
			this.lb_material_code = new Label();
			this.lb_material_sap_name = new Label();
			this.label18 = new Label();
			this.label23 = new Label();
			this.txt_scan = new TextBox();
			this.lb_box_code = new Label();
			this.label3 = new Label();
			this.label1 = new Label();
			this.lb_box_num_total = new Label();
			this.lv_box_detail = new ListView();
			this.lv_box_his = new ListView();
			this.columnHeader3 = new ColumnHeader();
			this.columnHeader4 = new ColumnHeader();
			this.lb_material_num_total = new Label();
			this.label4 = new Label();
			this.label2 = new Label();
			this.statusStrip1 = new StatusStrip();
			this.toolStripStatusLabel1 = new ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new ToolStripStatusLabel();
			this.toolStripStatusLabel7 = new ToolStripStatusLabel();
			this.toolStripStatusLabel5 = new ToolStripStatusLabel();
			this.toolStripStatusLabel6 = new ToolStripStatusLabel();
			this.toolStripStatusLabel8 = new ToolStripStatusLabel();
			this.toolStripStatusLabel3 = new ToolStripStatusLabel();
			this.toolStripStatusLabel4 = new ToolStripStatusLabel();
			this.panel1 = new Panel();
			this.bt_end_box = new Button();
			this.bt_exit = new Button();
			this.statusStrip1.SuspendLayout();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			this.columnHeader7.Text = "物料条码";
			this.columnHeader7.Width = 800;
			this.groupBox1.Font = new Font("宋体", 13f);
			this.groupBox1.Location = new Point(970, 668);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(701, 154);
			this.groupBox1.TabIndex = 85;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "条码信息";
			this.lb_error.AutoSize = true;
			this.lb_error.BackColor = SystemColors.Control;
			this.lb_error.Font = new Font("宋体", 20f);
			this.lb_error.ForeColor = Color.White;
			this.lb_error.Location = new Point(450, 111);
			this.lb_error.Name = "lb_error";
			this.lb_error.Size = new Size(0, 27);
			this.lb_error.TabIndex = 114;
			this.lb_order.AutoSize = true;
			this.lb_order.Font = new Font("宋体", 20f);
			this.lb_order.ForeColor = Color.Red;
			this.lb_order.Location = new Point(450, 62);
			this.lb_order.Name = "lb_order";
			this.lb_order.Size = new Size(0, 27);
			this.lb_order.TabIndex = 116;
			this.label6.AutoSize = true;
			this.label6.Font = new Font("宋体", 20f);
			this.label6.Location = new Point(450, 10);
			this.label6.Name = "label6";
			this.label6.Size = new Size(134, 27);
			this.label6.TabIndex = 115;
			this.label6.Text = "当前步骤:";
			this.lb_material_sap.AutoSize = true;
			this.lb_material_sap.Font = new Font("宋体", 20f);
			this.lb_material_sap.ForeColor = Color.Red;
			this.lb_material_sap.Location = new Point(177, 62);
			this.lb_material_sap.Name = "lb_material_sap";
			this.lb_material_sap.Size = new Size(26, 27);
			this.lb_material_sap.TabIndex = 86;
			this.lb_material_sap.Text = "1";
			this.label27.AutoSize = true;
			this.label27.Font = new Font("宋体", 20f);
			this.label27.Location = new Point(16, 62);
			this.label27.Name = "label27";
			this.label27.Size = new Size(134, 27);
			this.label27.TabIndex = 87;
			this.label27.Text = "物料编码:";
			this.lb_material_code.AutoSize = true;
			this.lb_material_code.Font = new Font("宋体", 20f);
			this.lb_material_code.ForeColor = Color.Red;
			this.lb_material_code.Location = new Point(177, 10);
			this.lb_material_code.Name = "lb_material_code";
			this.lb_material_code.Size = new Size(26, 27);
			this.lb_material_code.TabIndex = 84;
			this.lb_material_code.Text = "1";
			this.lb_material_sap_name.AutoSize = true;
			this.lb_material_sap_name.Font = new Font("宋体", 20f);
			this.lb_material_sap_name.ForeColor = Color.Red;
			this.lb_material_sap_name.Location = new Point(177, 111);
			this.lb_material_sap_name.Name = "lb_material_sap_name";
			this.lb_material_sap_name.Size = new Size(26, 27);
			this.lb_material_sap_name.TabIndex = 82;
			this.lb_material_sap_name.Text = "1";
			this.label18.AutoSize = true;
			this.label18.Font = new Font("宋体", 20f);
			this.label18.Location = new Point(18, 10);
			this.label18.Name = "label18";
			this.label18.Size = new Size(134, 27);
			this.label18.TabIndex = 85;
			this.label18.Text = "物料条码:";
			this.label23.AutoSize = true;
			this.label23.Font = new Font("宋体", 20f);
			this.label23.Location = new Point(18, 111);
			this.label23.Name = "label23";
			this.label23.Size = new Size(134, 27);
			this.label23.TabIndex = 83;
			this.label23.Text = "物料描述:";
			this.txt_scan.Location = new Point(777, 28);
			this.txt_scan.Name = "txt_scan";
			this.txt_scan.Size = new Size(219, 21);
			this.txt_scan.TabIndex = 88;
			this.txt_scan.KeyPress += new KeyPressEventHandler(this.txt_scan_KeyPress);
			this.lb_box_code.AutoSize = true;
			this.lb_box_code.Font = new Font("宋体", 15f);
			this.lb_box_code.ForeColor = Color.Red;
			this.lb_box_code.Location = new Point(623, 169);
			this.lb_box_code.Name = "lb_box_code";
			this.lb_box_code.Size = new Size(19, 20);
			this.lb_box_code.TabIndex = 95;
			this.lb_box_code.Text = "1";
			this.label3.AutoSize = true;
			this.label3.Font = new Font("宋体", 13f);
			this.label3.Location = new Point(564, 611);
			this.label3.Name = "label3";
			this.label3.Size = new Size(125, 18);
			this.label3.TabIndex = 93;
			this.label3.Text = "合计物料数量:";
			this.label1.AutoSize = true;
			this.label1.Font = new Font("宋体", 13f);
			this.label1.Location = new Point(33, 611);
			this.label1.Name = "label1";
			this.label1.Size = new Size(107, 18);
			this.label1.TabIndex = 92;
			this.label1.Text = "合计箱数量:";
			this.lb_box_num_total.AutoSize = true;
			this.lb_box_num_total.Font = new Font("宋体", 13f);
			this.lb_box_num_total.ForeColor = Color.Red;
			this.lb_box_num_total.Location = new Point(146, 611);
			this.lb_box_num_total.Name = "lb_box_num_total";
			this.lb_box_num_total.Size = new Size(17, 18);
			this.lb_box_num_total.TabIndex = 96;
			this.lb_box_num_total.Text = "1";
			this.lv_box_detail.Columns.AddRange(new ColumnHeader[]
			{
				this.columnHeader7
			});
			this.lv_box_detail.Font = new Font("宋体", 13f);
			this.lv_box_detail.FullRowSelect = true;
			this.lv_box_detail.GridLines = true;
			this.lv_box_detail.Location = new Point(567, 192);
			this.lv_box_detail.Name = "lv_box_detail";
			this.lv_box_detail.Size = new Size(363, 416);
			this.lv_box_detail.TabIndex = 89;
			this.lv_box_detail.UseCompatibleStateImageBehavior = false;
			this.lv_box_detail.View = View.Details;
			this.lv_box_detail.DoubleClick += new EventHandler(this.lv_box_detail_DoubleClick);
			this.lv_box_his.Columns.AddRange(new ColumnHeader[]
			{
				this.columnHeader3,
				this.columnHeader4
			});
			this.lv_box_his.Font = new Font("宋体", 13f);
			this.lv_box_his.FullRowSelect = true;
			this.lv_box_his.GridLines = true;
			this.lv_box_his.Location = new Point(33, 192);
			this.lv_box_his.Name = "lv_box_his";
			this.lv_box_his.Size = new Size(398, 416);
			this.lv_box_his.TabIndex = 88;
			this.lv_box_his.UseCompatibleStateImageBehavior = false;
			this.lv_box_his.View = View.Details;
			this.columnHeader3.Text = "箱码";
			this.columnHeader3.Width = 282;
			this.columnHeader4.Text = "数量";
			this.columnHeader4.Width = 50;
			this.lb_material_num_total.AutoSize = true;
			this.lb_material_num_total.Font = new Font("宋体", 13f);
			this.lb_material_num_total.ForeColor = Color.Red;
			this.lb_material_num_total.Location = new Point(695, 611);
			this.lb_material_num_total.Name = "lb_material_num_total";
			this.lb_material_num_total.Size = new Size(17, 18);
			this.lb_material_num_total.TabIndex = 83;
			this.lb_material_num_total.Text = "1";
			this.label4.AutoSize = true;
			this.label4.Font = new Font("宋体", 13f);
			this.label4.Location = new Point(564, 173);
			this.label4.Name = "label4";
			this.label4.Size = new Size(53, 18);
			this.label4.TabIndex = 84;
			this.label4.Text = "箱码:";
			this.label2.AutoSize = true;
			this.label2.Font = new Font("宋体", 13f);
			this.label2.Location = new Point(33, 171);
			this.label2.Name = "label2";
			this.label2.Size = new Size(89, 18);
			this.label2.TabIndex = 87;
			this.label2.Text = "箱码清单:";
			this.statusStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.toolStripStatusLabel1,
				this.toolStripStatusLabel2,
				this.toolStripStatusLabel7,
				this.toolStripStatusLabel5,
				this.toolStripStatusLabel6,
				this.toolStripStatusLabel8,
				this.toolStripStatusLabel3,
				this.toolStripStatusLabel4
			});
			this.statusStrip1.Location = new Point(0, 700);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new Size(1008, 22);
			this.statusStrip1.TabIndex = 111;
			this.statusStrip1.Text = "状态条";
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new Size(47, 17);
			this.toolStripStatusLabel1.Text = "登陆人:";
			this.toolStripStatusLabel2.ForeColor = Color.Red;
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.Size = new Size(44, 17);
			this.toolStripStatusLabel2.Text = "admin";
			this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
			this.toolStripStatusLabel7.Size = new Size(112, 17);
			this.toolStripStatusLabel7.Text = "                          ";
			this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
			this.toolStripStatusLabel5.Size = new Size(35, 17);
			this.toolStripStatusLabel5.Text = "厂区:";
			this.toolStripStatusLabel6.ForeColor = Color.Red;
			this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
			this.toolStripStatusLabel6.Size = new Size(32, 17);
			this.toolStripStatusLabel6.Text = "五金";
			this.toolStripStatusLabel8.Name = "toolStripStatusLabel8";
			this.toolStripStatusLabel8.Size = new Size(116, 17);
			this.toolStripStatusLabel8.Text = "                           ";
			this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
			this.toolStripStatusLabel3.Size = new Size(59, 17);
			this.toolStripStatusLabel3.Text = "当前时间:";
			this.toolStripStatusLabel4.ForeColor = Color.Red;
			this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
			this.toolStripStatusLabel4.Size = new Size(126, 17);
			this.toolStripStatusLabel4.Text = "1999-10-10 23:23:23";
			this.panel1.BorderStyle = BorderStyle.Fixed3D;
			this.panel1.Controls.Add(this.lb_error);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.lb_order);
			this.panel1.Controls.Add(this.label23);
			this.panel1.Controls.Add(this.label18);
			this.panel1.Controls.Add(this.lb_material_sap);
			this.panel1.Controls.Add(this.lb_material_sap_name);
			this.panel1.Controls.Add(this.label27);
			this.panel1.Controls.Add(this.lb_material_code);
			this.panel1.Location = new Point(33, 12);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(714, 145);
			this.panel1.TabIndex = 112;
			this.bt_end_box.Font = new Font("宋体", 15f);
			this.bt_end_box.ForeColor = Color.White;
			this.bt_end_box.Image = Properties.Resources.button;
			this.bt_end_box.Location = new Point(567, 640);
			this.bt_end_box.Name = "bt_end_box";
			this.bt_end_box.Size = new Size(253, 51);
			this.bt_end_box.TabIndex = 79;
			this.bt_end_box.Text = "手工结束当前箱操作";
			this.bt_end_box.Click += new EventHandler(this.bt_end_box_Click);
			this.bt_exit.Font = new Font("宋体", 15f);
			this.bt_exit.ForeColor = Color.White;
			this.bt_exit.Image = Properties.Resources.button;
			this.bt_exit.Location = new Point(772, 61);
			this.bt_exit.Name = "bt_exit";
			this.bt_exit.Size = new Size(158, 67);
			this.bt_exit.TabIndex = 81;
			this.bt_exit.Text = "退出";
			this.bt_exit.Click += new EventHandler(this.bt_exit_Click);
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(1008, 722);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.statusStrip1);
			base.Controls.Add(this.txt_scan);
			base.Controls.Add(this.lb_box_code);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.bt_end_box);
			base.Controls.Add(this.lb_box_num_total);
			base.Controls.Add(this.lv_box_detail);
			base.Controls.Add(this.lv_box_his);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.lb_material_num_total);
			base.Controls.Add(this.bt_exit);
			base.Controls.Add(this.label4);
			base.Controls.Add(this.groupBox1);
			base.Name = "Form_Main_Material_Box_Serial";
			this.Text = "物箱绑定---序列号";
			base.Load += new EventHandler(this.Form_Main_Material_Box_Serial_Load);
			base.Activated += new EventHandler(this.Form_Main_Material_Box_Serial_Activated);
			base.Resize += new EventHandler(this.Form_Main_Material_Box_Serial_Resize);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// Scan step: 0 waits for a box code, and 1 waits for material codes.
		/// </summary>
		public int order = 0;

		/// <summary>
		/// Capacity of the current box, taken from the material info's box count. Zero means no
		/// material has been looked up yet.
		/// </summary>
		public int box_num = 0;

		public string m_box_code = "";

		public string m_material_code = "";

		public string m_material_code_sap = "";

		/// <summary>
		/// Per-barcode quantity from the last material info lookup, stored with each new
		/// material-box record.
		/// </summary>
		public int num = 0;

		/// <summary>
		/// SAP material code that the current box is locked to. An empty value means no material is
		/// locked yet.
		/// </summary>
		public string before_material = "";

		/// <summary>
		/// Joined box flag characters. A scan counts as a box code when its first character occurs
		/// in this string.
		/// </summary>
		public string box_f = string.Join("", XLFunctions.box_flag);

		public string material_f = string.Join("", XLFunctions.material_flag);

		public string tray_f = string.Join("", XLFunctions.tray_flag);

		public Timer tm = null;

		/// <summary>
		/// Reusable scratch struct for building box-tray records. Each Add stores its own boxed
		/// copy.
		/// </summary>
		public XLFunctions.struct_box_tray box_tray_bind;

		public XLFunctions.struct_material_box material_box_bind;

		public XLFunctions.struct_material_tray material_tray_bind;

		/// <summary>
		/// Pending material-box records for the current box. They are uploaded in order before
		/// box_tray_array and material_tray_array.
		/// </summary>
		public ArrayList material_box_array = new ArrayList();

		public ArrayList box_tray_array = new ArrayList();

		public ArrayList material_tray_array = new ArrayList();

		private AutoSizeForm asf = new AutoSizeForm();

		private IContainer components = null;

		private ColumnHeader columnHeader7;

		private GroupBox groupBox1;

		private Label lb_box_code;

		private Label label3;

		private Label label1;

		private Button bt_end_box;

		private Label lb_box_num_total;

		private ListView lv_box_detail;

		private ListView lv_box_his;

		private ColumnHeader columnHeader3;

		private ColumnHeader columnHeader4;

		private Label lb_material_num_total;

		private Button bt_exit;

		private Label label4;

		private Label label2;

		private StatusStrip statusStrip1;

		private ToolStripStatusLabel toolStripStatusLabel1;

		private ToolStripStatusLabel toolStripStatusLabel2;

		private ToolStripStatusLabel toolStripStatusLabel7;

		private ToolStripStatusLabel toolStripStatusLabel5;

		private ToolStripStatusLabel toolStripStatusLabel6;

		private ToolStripStatusLabel toolStripStatusLabel8;

		private ToolStripStatusLabel toolStripStatusLabel3;

		private ToolStripStatusLabel toolStripStatusLabel4;

		private Label lb_material_sap;

		private Label label27;

		private Label lb_material_code;

		private Label lb_material_sap_name;

		private Label label18;

		private Label label23;

		private TextBox txt_scan;

		private Label lb_order;

		private Label label6;

		private Label lb_error;

		private Panel panel1;
	}
}
