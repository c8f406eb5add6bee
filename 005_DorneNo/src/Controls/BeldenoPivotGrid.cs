/*
 * A pivot grid in which Return and the arrow keys carry in-cell editing from one cell to the next.
 * Each time an editor is shown, KeyDown and LostFocus handlers are attached to it. A helper thread
 * then waits up to 150 ms, or until highlightme is set, and marshals SelectAll onto the UI thread
 * so the editor's text starts selected. edit_KeyDown closes the editor, moves the focused cell one
 * step, sets highlightme and opens an editor at the new cell, and edit_LostFocus detaches the
 * handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors;

namespace DorneNo.Controls
{
    public class BeldenoPivotGrid : PivotGridControl
    {
        System.Threading.Thread t;
        /// <summary>
        /// highlightme is shared between threads: edit_KeyDown sets it just before ShowEditor so
        /// the helper's wait loop can end early, and the UI-thread callback clears it after
        /// SelectAll.
        /// </summary>
        private bool stopme = false, highlightme = false;
        private System.ComponentModel.IContainer components = null;

        public BeldenoPivotGrid()
        {
            InitializeComponent();
            this.ShownEditor += new EventHandler<PivotCellEditEventArgs>(BeldenoPivotGrid_ShownEditor);
        }

        void BeldenoPivotGrid_ShownEditor(object sender, PivotCellEditEventArgs e)
        {
            // The editor taken from the event is wired to the navigation handlers here, and
            // edit_LostFocus removes both subscriptions again.
            TextEdit edit = (TextEdit)e.Edit;
            edit.KeyDown += new KeyEventHandler(edit_KeyDown);
            edit.LostFocus += new EventHandler(edit_LostFocus);
            if (edit != null)
            {
                t = new System.Threading.Thread(new System.Threading.ThreadStart(delegate()
                {
                    int startTime = Environment.TickCount;
                    // Spins on Environment.TickCount; the difference of two unchecked int tick
                    // counts stays correct when the counter wraps, so the loop ends after about
                    // 150 ms unless highlightme turns true first.
                    while ((Environment.TickCount - startTime < 150) && !(highlightme == true))
                    {
                        //wait until 150 msec elapsed or until item get selected
                    }

                    try
                    {
                    // SelectAll touches the editor control, so it runs on the grid's UI thread
                    // through Invoke, which blocks this thread until the call returns.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        try
                        {
                            edit.SelectAll();
                            highlightme = false;
                        }
                        catch (Exception ex)
                        {
                            ex.ToString();
                        }
                    }
                    ));
                    }
                    catch (Exception ex)
                    {
                        ex.ToString();
                    }
                    try
                    {
                        System.Threading.Thread.CurrentThread.Abort();
                    }
                    catch (Exception ex)
                    {
                        ex.ToString();
                    }
                }
            ));
                t.Start();

            }
        }

        /// <summary>
        /// New delegate instances compare equal to the added ones because they share target and
        /// method, so these lines remove the subscriptions made in BeldenoPivotGrid_ShownEditor.
        /// </summary>
        void edit_LostFocus(object sender, EventArgs e)
        {
            ((TextEdit)sender).KeyDown -= new KeyEventHandler(edit_KeyDown);
            ((TextEdit)sender).LostFocus -= new EventHandler(edit_LostFocus);
        }

        void edit_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so Shift or Ctrl combined with these keys does not
            // match and keeps the editor's default behaviour.
            if (e.KeyData == Keys.Return ||
                e.KeyData == Keys.Down ||
                e.KeyData == Keys.Up ||
                e.KeyData == Keys.Left ||
                e.KeyData == Keys.Right)
            {
                if (this.ActiveEditor == null)
                    return;

                this.CloseEditor();
                e.Handled = true;
                try
                {
                    // FocusedCell is column then row: from (2, 3), Return or Down gives (2, 4), Up
                    // gives (2, 2), Left gives (1, 3) and Right gives (3, 3).
                    System.Drawing.Point cell = this.Cells.FocusedCell;
                    switch (e.KeyData)
                    {
                        case Keys.Return:
                        case Keys.Down:
                            cell = new System.Drawing.Point(cell.X, cell.Y + 1);
                            break;
                        case Keys.Up:
                            cell = new System.Drawing.Point(cell.X, cell.Y - 1);
                            break;
                        case Keys.Left:
                            cell = new System.Drawing.Point(cell.X - 1, cell.Y);
                            break;
                        case Keys.Right:
                            cell = new System.Drawing.Point(cell.X + 1, cell.Y);
                            break;
                    }
                    this.Cells.FocusedCell = cell;
                    highlightme = true;
                    this.ShowEditor(cell);
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            this.Tag = "BeldenoPivotGrid";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
