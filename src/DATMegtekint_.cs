/*
 * Shows a DAT dataset as a line drawing in a window. The constructor keeps the DAT and writes its
 * point count and coordinate bounds into the status bar. Each paint joins four object-attribute
 * tables through surfaces, boundaries and boundary lines down to the two end points of each line,
 * scales those coordinates to the client area and draws them in four colours. Resizing forces a
 * full repaint so the scale follows the window, and mouse moves report the raw pixel position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DATPlussz;

namespace MetaTxt
{
	public class DATMegtekintő : Form
	{
		/// <summary>
		/// Source data; its tables and Min/Max bounds are read again on every paint.
		/// </summary>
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
			// Bounds are shown in Y, X order, minimum corner first, matching how Y is drawn
			// horizontally and X vertically.
			this.toolStripStatusLabel2.Text = d.MinY.ToString() + ", " + d.MinX.ToString() + "; " + d.MaxY.ToString() + ", " + d.MaxX.ToString();
			this.BackColor = System.Drawing.Color.White;
		}

		private void DATMegtekintő_Paint(object sender, PaintEventArgs e)
		{
			var pen = new System.Drawing.Pen(System.Drawing.Color.Green);
			System.Drawing.Graphics graphics = this.CreateGraphics();
			// Pont_y values map to screen x and pont_x to screen y; each factor spreads the
			// coordinate range over the client size less a 10 px margin, the height also less the
			// status label's height.
			float léptékY = (this.ClientSize.Width - 10) / (this.d.MaxY - this.d.MinY);
			float léptékX = (this.ClientSize.Height - this.toolStripStatusLabel1.Height - 10) / (this.d.MaxX - this.d.MinX);
			// The query is deferred, so it runs again each time it is enumerated, including inside
			// the Except and Union calls below.
			var bcVonalak =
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

			var bdVonalak =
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
			var beVonalak =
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
			var bfVonalak =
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
			// Layers are drawn in the order bc, bd, be, bf, and each later layer skips segments
			// already in an earlier one. Anonymous types compare by value, so a segment counts as
			// already drawn only when all four coordinates match with the end points in the same
			// order; a reversed segment is drawn again.
			foreach (var v in bcVonalak)
			{
				// Coordinates are offset by the minimum, scaled, then truncated to int; larger
				// pont_x values land lower on screen since screen y grows downward.
				int x1 = (int)((v.p1y - d.MinY) * léptékY);
				int y1 = (int)((v.p1x - d.MinX) * léptékX);
				int x2 = (int)((v.p2y - d.MinY) * léptékY);
				int y2 = (int)((v.p2x - d.MinX) * léptékX);
				// Segments at most one pixel long are skipped: ends (0,0) and (1,0) give length 1
				// and are skipped, while (0,0) and (1,1) give about 1.41 and are drawn.
				if (Math.Sqrt((x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1)) > 1.0)
				{
					using (System.Drawing.Pen pen2 = new System.Drawing.Pen(System.Drawing.Color.LightGreen))
						graphics.DrawLine(pen2, x1, y1, x2, y2);
				}
			}
			// Except also removes duplicates, so each bd segment is drawn once, unlike in the bc
			// loop above.
			foreach (var v in bdVonalak.Except(bcVonalak))
			{
				int x1 = (int)((v.p1y - d.MinY) * léptékY);
				int y1 = (int)((v.p1x - d.MinX) * léptékX);
				int x2 = (int)((v.p2y - d.MinY) * léptékY);
				int y2 = (int)((v.p2x - d.MinX) * léptékX);
				if (Math.Sqrt((x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1)) > 1.0)
				{
					graphics.DrawLine(pen, x1, y1, x2, y2);
				}
			}
			foreach (var v in beVonalak.Except(bcVonalak.Union(bdVonalak)))
			{
				int x1 = (int)((v.p1y - d.MinY) * léptékY);
				int y1 = (int)((v.p1x - d.MinX) * léptékX);
				int x2 = (int)((v.p2y - d.MinY) * léptékY);
				int y2 = (int)((v.p2x - d.MinX) * léptékX);
				if (Math.Sqrt((x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1)) > 1.0)
				{
					using (System.Drawing.Pen pen3 = new System.Drawing.Pen(System.Drawing.Color.Red))
						graphics.DrawLine(pen3, x1, y1, x2, y2);
				}
			}
			foreach (var v in bfVonalak.Except(bcVonalak.Union(bdVonalak.Union(beVonalak))))
			{
				int x1 = (int)((v.p1y - d.MinY) * léptékY);
				int y1 = (int)((v.p1x - d.MinX) * léptékX);
				int x2 = (int)((v.p2y - d.MinY) * léptékY);
				int y2 = (int)((v.p2x - d.MinX) * léptékX);
				if (Math.Sqrt((x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1)) > 1.0)
				{
					using (var pen4 = new System.Drawing.Pen(System.Drawing.Color.LightGray))
						graphics.DrawLine(pen4, x1, y1, x2, y2);
				}
			}
			// Shows the client size used for this paint's scale.
			this.toolStripStatusLabel3.Text = this.ClientSize.Width.ToString() + " " + this.ClientSize.Height.ToString();
			pen.Dispose();
			graphics.Dispose();
		}

		/// <summary>
		/// Reports the pointer's pixel coordinates, not data coordinates.
		/// </summary>
		private void DATMegtekintő_MouseMove(object sender, MouseEventArgs e)
		{
			this.DM_X_toolStripStatusLabel.Text = e.X.ToString();
			this.DM_Y_toolStripStatusLabel.Text = e.Y.ToString();
		}

		private void DATMegtekintő_Resize(object sender, EventArgs e)
		{
			// Refresh invalidates and repaints at once, so the drawing is rescaled to the new
			// client size.
			this.Refresh();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the status strip with its five labels in display order and wires the paint, mouse
		/// move and resize handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.DM_X_toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.DM_Y_toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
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
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(492, 373);
			this.Controls.Add(this.statusStrip1);
			this.Name = "DATMegtekintő";
			this.Text = "DATMegtekintő";
			this.Paint += new System.Windows.Forms.PaintEventHandler(DATMegtekintő_Paint);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(DATMegtekintő_MouseMove);
			this.Resize += new System.EventHandler(DATMegtekintő_Resize);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
