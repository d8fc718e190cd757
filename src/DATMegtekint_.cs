using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DATPlussz;

namespace MetaTxt
{
	/// <summary>
	/// Draws the boundary lines of four object categories from a DAT, each category in its own
	/// colour, with a status bar below.
	/// </summary>
	public class DATMegtekintő : Form
	{
		private DAT d;
		private IContainer components;
		private ToolStripStatusLabel toolStripStatusLabel3;
		private ToolStripStatusLabel toolStripStatusLabel2;
		private ToolStripStatusLabel toolStripStatusLabel1;
		private ToolStripStatusLabel DM_Y_toolStripStatusLabel;
		private ToolStripStatusLabel DM_X_toolStripStatusLabel;
		private StatusStrip statusStrip1;

		public DATMegtekintő(DAT d)
		{
			this.InitializeComponent();
			this.d = d;
			this.toolStripStatusLabel1.Text = d.t_pont.Count.ToString() + " db pont";
			// Shown as "MinY, MinX; MaxY, MaxX", with Y first to match the drawing's horizontal
			// axis.
			this.toolStripStatusLabel2.Text = d.MinY.ToString() + ", " + d.MinX.ToString() + "; " + d.MaxY.ToString() + ", " + d.MaxX.ToString();
			base.BackColor = System.Drawing.Color.White;
		}

		private void DATMegtekintő_Paint(object sender, PaintEventArgs e)
		{
			var pen = new System.Drawing.Pen(System.Drawing.Color.Green);
			System.Drawing.Graphics graphics = base.CreateGraphics();
			// Pixels per unit: the survey Y axis maps to screen x and X maps to screen y, with a
			// 10 px margin. Example: width 492 and a Y range of 241 give (492-10)/241 = 2 px per
			// unit.
			float num2 = (base.ClientSize.Width - 10) / (this.d.MaxY - this.d.MinY);
			float num3 = (base.ClientSize.Height - this.toolStripStatusLabel1.Height - 10) / (this.d.MaxX - this.d.MinX);
			// Inner joins drop any object whose surface, boundary or end points are not found.
			// Queries are deferred, so the joins run again each time a query is enumerated,
			// including inside Except and Union.
			var minakjo =
				from obj in this.d.t_obj_attrbc
				join f in this.d.t_felulet on obj.felulet_id equals f.felulet_id
				join h in this.d.t_hatar on f.hatar_id equals h.hatar_id
				join hv in this.d.t_hatarvonal on h.hatvonal_id equals hv.hatarvonal_id
				join p1 in this.d.t_pont on hv.pont_id_1 equals p1.pont_id
				join p2 in this.d.t_pont on hv.pont_id_2 equals p2.pont_id
				select new
				{
					p1y = p1.pont_y,
					p1x = p1.pont_x,
					p2y = p2.pont_y,
					p2x = p2.pont_x
				};

			var hatarmenti =
				from obj in this.d.t_obj_attrbd
				join f in this.d.t_felulet on obj.felulet_id equals f.felulet_id
				join h in this.d.t_hatar on f.hatar_id equals h.hatar_id
				join hv in this.d.t_hatarvonal on h.hatvonal_id equals hv.hatarvonal_id
				join p1 in this.d.t_pont on hv.pont_id_1 equals p1.pont_id
				join p2 in this.d.t_pont on hv.pont_id_2 equals p2.pont_id
				select new
				{
					p1y = p1.pont_y,
					p1x = p1.pont_x,
					p2y = p2.pont_y,
					p2x = p2.pont_x
				};
			var almenti =
				from obj in this.d.t_obj_attrbe
				join f in this.d.t_felulet on obj.felulet_id equals f.felulet_id
				join h in this.d.t_hatar on f.hatar_id equals h.hatar_id
				join hv in this.d.t_hatarvonal on h.hatvonal_id equals hv.hatarvonal_id
				join p1 in this.d.t_pont on hv.pont_id_1 equals p1.pont_id
				join p2 in this.d.t_pont on hv.pont_id_2 equals p2.pont_id
				select new
				{
					p1y = p1.pont_y,
					p1x = p1.pont_x,
					p2y = p2.pont_y,
					p2x = p2.pont_x
				};
			var ir =
				from obj in this.d.t_obj_attrbf
				join f in this.d.t_felulet on obj.felulet_id equals f.felulet_id
				join h in this.d.t_hatar on f.hatar_id equals h.hatar_id
				join hv in this.d.t_hatarvonal on h.hatvonal_id equals hv.hatarvonal_id
				join p1 in this.d.t_pont on hv.pont_id_1 equals p1.pont_id
				join p2 in this.d.t_pont on hv.pont_id_2 equals p2.pont_id
				select new
				{
					p1y = p1.pont_y,
					p1x = p1.pont_x,
					p2y = p2.pont_y,
					p2x = p2.pont_x
				};
			foreach (var v in minakjo)
			{
				int num4 = (int)((v.p1y - d.MinY) * num2);
				int num5 = (int)((v.p1x - d.MinX) * num3);
				int num6 = (int)((v.p2y - d.MinY) * num2);
				int num7 = (int)((v.p2x - d.MinX) * num3);
				// Skips segments that come out no longer than 1 px after truncation to int.
				if (Math.Sqrt((double)((num6 - num4) * (num6 - num4) + (num7 - num5) * (num7 - num5))) > 1.0)
				{
					using (System.Drawing.Pen pen2 = new System.Drawing.Pen(System.Drawing.Color.LightGreen))
						graphics.DrawLine(pen2, num4, num5, num6, num7);
				}
			}
			// Except compares the anonymous rows by all four coordinates, so a segment already
			// drawn in an earlier category keeps that colour. A segment stored with its ends
			// swapped counts as a different one. Except also drops repeats within a category.
			foreach (var v2 in hatarmenti.Except(minakjo))
			{
				int num8 = (int)((v2.p1y - d.MinY) * num2);
				int num9 = (int)((v2.p1x - d.MinX) * num3);
				int num10 = (int)((v2.p2y - d.MinY) * num2);
				int num11 = (int)((v2.p2x - d.MinX) * num3);
				if (Math.Sqrt((double)((num10 - num8) * (num10 - num8) + (num11 - num9) * (num11 - num9))) > 1.0)
				{
					graphics.DrawLine(pen, num8, num9, num10, num11);
				}
			}
			foreach (var v3 in almenti.Except(minakjo.Union(hatarmenti)))
			{
				int num12 = (int)((v3.p1y - d.MinY) * num2);
				int num13 = (int)((v3.p1x - d.MinX) * num3);
				int num14 = (int)((v3.p2y - d.MinY) * num2);
				int num15 = (int)((v3.p2x - d.MinX) * num3);
				if (Math.Sqrt((double)((num14 - num12) * (num14 - num12) + (num15 - num13) * (num15 - num13))) > 1.0)
				{
					using (System.Drawing.Pen pen3 = new System.Drawing.Pen(System.Drawing.Color.Red))
						graphics.DrawLine(pen3, num12, num13, num14, num15);
				}
			}
			foreach (var v4 in ir.Except(minakjo.Union(hatarmenti.Union(almenti))))
			{
				int num16 = (int)((v4.p1y - d.MinY) * num2);
				int num17 = (int)((v4.p1x - d.MinX) * num3);
				int num18 = (int)((v4.p2y - d.MinY) * num2);
				int num19 = (int)((v4.p2x - d.MinX) * num3);
				if (Math.Sqrt((num18 - num16) * (num18 - num16) + (num19 - num17) * (num19 - num17)) > 1.0)
				{
					using (var pen4 = new System.Drawing.Pen(System.Drawing.Color.LightGray))
						graphics.DrawLine(pen4, num16, num17, num18, num19);
				}
			}
			this.toolStripStatusLabel3.Text = base.ClientSize.Width.ToString() + " " + base.ClientSize.Height.ToString();
			pen.Dispose();
			graphics.Dispose();
		}

		private void DATMegtekintő_MouseMove(object sender, MouseEventArgs e)
		{
			this.DM_X_toolStripStatusLabel.Text = e.X.ToString();
			this.DM_Y_toolStripStatusLabel.Text = e.Y.ToString();
		}

		private void DATMegtekintő_Resize(object sender, EventArgs e)
		{
			// The scale depends on ClientSize, so the whole drawing is repainted at once.
			base.Refresh();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.DM_X_toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.DM_Y_toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusStrip1.SuspendLayout();
			base.SuspendLayout();
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.DM_X_toolStripStatusLabel,
				this.DM_Y_toolStripStatusLabel,
				this.toolStripStatusLabel1,
				this.toolStripStatusLabel2,
				this.toolStripStatusLabel3
			});
			this.statusStrip1.Location = new System.Drawing.Point(0, 351);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(492, 22);
			this.statusStrip1.TabIndex = 0;
			this.statusStrip1.Text = "statusStrip1";
			this.DM_X_toolStripStatusLabel.Name = "DM_X_toolStripStatusLabel";
			this.DM_X_toolStripStatusLabel.Size = new System.Drawing.Size(16, 17);
			this.DM_X_toolStripStatusLabel.Text = "...";
			this.DM_Y_toolStripStatusLabel.Name = "DM_Y_toolStripStatusLabel";
			this.DM_Y_toolStripStatusLabel.Size = new System.Drawing.Size(16, 17);
			this.DM_Y_toolStripStatusLabel.Text = "...";
			this.toolStripStatusLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(19, 17);
			this.toolStripStatusLabel1.Text = "...";
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.Size = new System.Drawing.Size(16, 17);
			this.toolStripStatusLabel2.Text = "...";
			this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
			this.toolStripStatusLabel3.Size = new System.Drawing.Size(16, 17);
			this.toolStripStatusLabel3.Text = "...";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(492, 373);
			base.Controls.Add(this.statusStrip1);
			base.Name = "DATMegtekintő";
			this.Text = "DATMegtekintő";
			this.Paint += new System.Windows.Forms.PaintEventHandler(DATMegtekintő_Paint);
			base.MouseMove += new System.Windows.Forms.MouseEventHandler(DATMegtekintő_MouseMove);
			base.Resize += new System.EventHandler(DATMegtekintő_Resize);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
