/*
 * Static helpers for Windows Forms screens: a sortable tab-order key for a control, placement of a
 * drop-down style detail control or form beside a base control, the wait cursor, and save and open
 * file dialogs filtered by LANRERIAFileTypes. GetFileTypeFromFileName and GetFileExtension map
 * between extensions and file types in opposite directions, but the two mappings do not cover the
 * same types. The class has no fields, so each call depends only on its arguments and the controls
 * they reference.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ObmeNia
{
    public class FCAUIUtility
    {
        /// <summary>
        /// Builds a dotted key from the TabIndex of the control and each container above it,
        /// outermost first, stopping below the owning form. Each part is padded to four digits so
        /// the keys sort as text in tab order; for example a text box with TabIndex 3 inside a
        /// panel with TabIndex 12 on the form gives 0012.0003. A null control gives an empty
        /// string.
        /// </summary>
        public static string GetFullTabOrderForControl(Control control)
        {
            string strResult = string.Empty;
            if (control == null) return strResult;

            strResult = control.TabIndex.ToString("0000");
            // Recursion stops when the parent is the form, or when Parent and FindForm are both
            // null for a control outside any form, so the form's own TabIndex never appears.
            if (control.Parent != control.FindForm())
                strResult = GetFullTabOrderForControl(control.Parent) + "." + strResult;
            return strResult;
        }

        /// <summary>
        /// Moves detailControl to open below the base control, or above it when there is too little
        /// room below, and shifts it left if it would run past the right edge of
        /// detailControlParent. If any of the three controls is null, nothing happens. The fit
        /// tests compare screen rectangles, while the final Location is in the coordinates of
        /// wherever the detail ends up.
        /// </summary>
        public static void SetPositionForDetailControl(Control baseControl, Control detailControl, Control detailControlParent, bool autoAdjustHeight = false, int minimumHeight = 0, bool bIsDialog = false)
        {
            if (baseControl == null || detailControl == null || detailControlParent == null) return;
            Rectangle baseBound = baseControl.RectangleToScreen(baseControl.ClientRectangle);
            Rectangle parentBound = detailControlParent.RectangleToScreen(detailControlParent.ClientRectangle);

            // A detail derived from Form is not added to Controls; it becomes an MDI child only
            // when the parent is an MDI container and bIsDialog is false.
            if (detailControl.GetType().IsSubclassOf(typeof(Form)))
            {
                if (detailControlParent.GetType().IsSubclassOf(typeof(Form)))
                {
                    Form child = (Form)detailControl;
                    Form parent = (Form)detailControlParent;

                    if (parent.IsMdiContainer && !bIsDialog)
                        child.MdiParent = parent;
                }
            }
            else
            {
                // Adding the control to Controls sets detailControl.Parent, and that value picks
                // the branch below.
                detailControlParent.Controls.Add(detailControl);
            }

            int iLeft = 0, iTop = 0, iFiftypercWidth = 0;

            iLeft = 0; iTop = 0;
            // This slack is 20 percent of the detail width. An overflow within it pins the detail
            // to the parent's right edge; a larger overflow right-aligns the detail with the base
            // control.
            iFiftypercWidth = (int)(((float)0.2) * detailControl.Width);
            // The detail shares the base control's container, so the base's Left, Right, Top and
            // Bottom are already in the right coordinates.
            if (detailControl.Parent == baseControl.Parent)
            {
                // Example: the parent's right edge is at 1000 and the base is at X 800. A 300 wide
                // detail overflows by 100, more than its 60 slack, so it is right-aligned to the
                // base. A 250 wide detail overflows by exactly its 50 slack, so it is placed flush
                // with the parent's right client edge.
                if ((baseBound.X + detailControl.Width) > parentBound.Right)
                {
                    if ((baseBound.X + detailControl.Width - iFiftypercWidth) > parentBound.Right)
                    {
                        iLeft = baseControl.Right - detailControl.Width;
                    }
                    else
                    {
                        iLeft = detailControlParent.ClientRectangle.Width - detailControl.Width;
                    }
                    // A detail wider than the space to its left gives a left of zero or less,
                    // which is clamped to 5.
                    if (iLeft <= 0)
                        iLeft = 5;
                }
                else
                {
                    iLeft = baseControl.Left;
                }

                // The detail opens upward whenever it would pass the parent's bottom; the room
                // above is not checked.
                if ((baseBound.Y + baseControl.Height + detailControl.Height) > parentBound.Bottom)
                {
                    iTop = baseControl.Top - detailControl.Height;
                }
                else
                {
                    iTop = baseControl.Bottom;
                }
            }
            else
            {
                // Detail Control will be on non client area, mostly Modal Form
                if ((baseBound.X + detailControl.Width) > parentBound.Right)
                {
                    // Unless bIsDialog is set, screen X values are turned into offsets within the
                    // parent's client area by subtracting parentBound.Left; for a dialog the
                    // screen value is used as it is.
                    if ((baseBound.X + detailControl.Width - iFiftypercWidth) > parentBound.Right)
                    {
                        if (!bIsDialog)
                            iLeft = baseBound.X - parentBound.Left - (detailControl.Width - baseControl.Width);
                        else
                            iLeft = baseBound.X - (detailControl.Width - baseControl.Width);
                    }
                    else
                    {
                        iLeft = detailControlParent.ClientRectangle.Width - detailControl.Width;
                    }
                    if (iLeft <= 0)
                        iLeft = 5;
                }
                else
                {
                    if (!bIsDialog)
                        iLeft = baseBound.X - parentBound.Left;
                    else
                        iLeft = baseBound.X;
                }

                // These are the free pixels below and above the base control inside the parent,
                // and they decide which side the detail opens on.
                int iBottomExtraHeight = Math.Abs(parentBound.Bottom - baseBound.Bottom);
                int iTopExtraHeight = Math.Abs(baseBound.Top - parentBound.Top);
                bool bPlaceOnTop = false;

                // Below is preferred; above is used only when below cannot hold the full height.
                if (iBottomExtraHeight >= detailControl.Height)
                {
                    // Show on Bottom
                    bPlaceOnTop = false;
                }
                else if (iTopExtraHeight >= detailControl.Height)
                {
                    // Show on Top
                    bPlaceOnTop = true;
                }
                else
                {
                    // With autoAdjustHeight the height is first set to minimumHeight, and then the
                    // side that can hold it wins. If neither side can, the larger gap wins and a
                    // tie goes to the top. Example: 80 free below, 120 above, detail 200 and
                    // minimum 100 gives a 100 high detail on top.
                    if (autoAdjustHeight)
                    {
                        detailControl.Height = minimumHeight;
                        if (iBottomExtraHeight > minimumHeight)
                        {
                            // Show on Bottom
                            bPlaceOnTop = false;
                        }
                        else if (iTopExtraHeight > minimumHeight)
                        {
                            // Show on Top
                            bPlaceOnTop = true;
                        }
                        else
                        {
                            // Particially on top ... need to be adjust
                            if (iBottomExtraHeight > iTopExtraHeight)
                            {
                                // Show on Bottom
                                bPlaceOnTop = false;
                            }
                            else
                            {
                                // Show on Top
                                bPlaceOnTop = true;
                            }
                        }
                    }
                    else
                    {
                        // Without height adjustment the detail keeps its size, goes to the larger
                        // gap and runs past the parent's edge; a tie puts it on top.
                        if (iBottomExtraHeight > iTopExtraHeight)
                        {
                            // Show on Bottom
                            bPlaceOnTop = false;
                        }
                        else
                        {
                            // Show on Top
                            bPlaceOnTop = true;
                        }
                    }
                }

                // On top, the detail's bottom edge meets the base control's top edge; below, its
                // top edge meets the base control's bottom edge.
                if (bPlaceOnTop)
                {
                    if (!bIsDialog)
                        iTop = baseBound.Top - parentBound.Top - detailControl.Height;
                    else
                        iTop = baseBound.Top - detailControl.Height;
                }
                else
                {
                    if (!bIsDialog)
                        iTop = baseBound.Bottom - parentBound.Top;
                    else
                        iTop = baseBound.Bottom;
                }
            }
            detailControl.Location = new Point(iLeft, iTop);
            // Raising the detail in z-order keeps siblings added earlier from covering it.
            detailControl.BringToFront();
        }

        /// <summary>
        /// Only Cursor.Current is set, so no bar is drawn; the cursor shape lasts until it is set
        /// back or Windows Forms resets it.
        /// </summary>
        public static void StartStopWaitingBar(bool bStart)
        {
            if (bStart == true)
            {
                Cursor.Current = Cursors.WaitCursor;
            }
            else
                Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Returns the path picked in a save dialog that asks before creating a new file or
        /// overwriting one, or an empty string on cancel. An existing file is returned when, among
        /// Archive, ReadOnly, Hidden and System, only Archive is set, or when its attributes are
        /// exactly Normal; any other existing file gives an empty string. A path not yet on disk is
        /// returned as chosen. Types without a case, such as XML or Image, leave Filter unset.
        /// </summary>
        public static string GetSaveFilenameFromUser(LANRERIAFileTypes filetypes)
        {
            string strFilename = string.Empty;
            SaveFileDialog SaveDialog = new SaveFileDialog();
            SaveDialog.CreatePrompt = true;
            SaveDialog.OverwritePrompt = true;
            // You Can Change the File Types Hear ***
            switch (filetypes)
            {
                case LANRERIAFileTypes.Excel:
                    SaveDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
                    break;
                case LANRERIAFileTypes.PDF:
                case LANRERIAFileTypes.PDF_DigitalSign:
                    SaveDialog.Filter = "PDF files (*.pdf)|*.pdf";
                    break;
                case LANRERIAFileTypes.CVSTXT:
                    SaveDialog.Filter = "Comma Seperated Values files (*.csv)|*.csv";
                    break;
                case LANRERIAFileTypes.Prnx:
                    SaveDialog.Filter = "Prnx Files (*.prnx)|*.prnx";
                    break;
            }


            if (SaveDialog.ShowDialog() == DialogResult.OK)
            {
                strFilename = SaveDialog.FileName;

                if (File.Exists(strFilename) && (File.GetAttributes(strFilename) & (FileAttributes.Archive | FileAttributes.ReadOnly | FileAttributes.Hidden | FileAttributes.System)) == FileAttributes.Archive)
                {
                    return strFilename;
                }
                else
                {
                    if (File.Exists(strFilename) && File.GetAttributes(strFilename) != FileAttributes.Normal)
                        strFilename = string.Empty;
                }

            }
            return strFilename;
        }

        /// <summary>
        /// Returns the path picked in an open dialog, or an empty string on cancel, with no
        /// attribute checks. Prnx and PDF_DigitalSign have no filter case, so for them the dialog
        /// opens unfiltered.
        /// </summary>
        public static string GetLoadFilenameFromUser(LANRERIAFileTypes filetypes)
        {
            string strFilename = string.Empty;

            OpenFileDialog OpenDlg = new OpenFileDialog();

            // You Can Change the File Types Hear ***
            switch (filetypes)
            {
                case LANRERIAFileTypes.XML:
                    OpenDlg.Filter = "XML files (*.xml)|*.xml";
                    break;
                case LANRERIAFileTypes.Excel:
                    OpenDlg.Filter = "Excel files (*.xlsx; *.xls; *.ods)|*.xlsx; *.xls; *.ods";
                    break;
                case LANRERIAFileTypes.PDF:
                    OpenDlg.Filter = "PDF files (*.pdf)|*.pdf";
                    break;
                case LANRERIAFileTypes.CVSTXT:
                    OpenDlg.Filter = "Comma Seperated Values files (*.csv)|*.csv";
                    break;
                case LANRERIAFileTypes.Image:
                    OpenDlg.Filter = "Image files (*.bmp; *.png; *.jpg; *.gif)|*.bmp; *.png; *.jpg; *.gif";
                    break;
            }

            if (OpenDlg.ShowDialog() == DialogResult.OK)
            {
                strFilename = OpenDlg.FileName;
            }
            return strFilename;
        }

        /// <summary>
        /// Maps a file extension to a type using case-insensitive compares. Null, blank and
        /// extensionless names and all unknown extensions fall back to CVSTXT. For example,
        /// report.PDF gives PDF, while notes.txt and data.ods both give CVSTXT.
        /// </summary>
        public static LANRERIAFileTypes GetFileTypeFromFileName(string fileName)
        {
            if (string.IsNullOrWhiteSpace(fileName)) return LANRERIAFileTypes.CVSTXT;

            String strExt = Path.GetExtension(fileName);
            if (String.IsNullOrWhiteSpace(strExt)) return LANRERIAFileTypes.CVSTXT;

            if (String.Compare(strExt, ".prnx", ignoreCase: true) == 0)
                return LANRERIAFileTypes.Prnx;

            if (String.Compare(strExt, ".pdf", ignoreCase: true) == 0)
                return LANRERIAFileTypes.PDF;

            if (String.Compare(strExt, ".xls", ignoreCase: true) == 0 || String.Compare(strExt, ".xlsx", ignoreCase: true) == 0)
                return LANRERIAFileTypes.Excel;

            if (String.Compare(strExt, ".bmp", ignoreCase: true) == 0 ||
                String.Compare(strExt, ".png", ignoreCase: true) == 0 ||
                String.Compare(strExt, ".jpg", ignoreCase: true) == 0 ||
                String.Compare(strExt, ".gif", ignoreCase: true) == 0)
                return LANRERIAFileTypes.Image;


            return LANRERIAFileTypes.CVSTXT;
        }

        /// <summary>
        /// Gives the extension with its leading dot. Image always gives .jpg, and types without a
        /// case, such as Prnx, give an empty string.
        /// </summary>
        public static string GetFileExtension(LANRERIAFileTypes fileType)
        {
            string fileExtension = "";
            switch (fileType)
            {
                case LANRERIAFileTypes.Excel:
                    fileExtension = ".xlsx";
                    break;
                case LANRERIAFileTypes.PDF:
                    fileExtension = ".pdf";
                    break;
                case LANRERIAFileTypes.CVSTXT:
                    fileExtension = ".csv";
                    break;
                case LANRERIAFileTypes.Image:
                    fileExtension = ".jpg";
                    break;
            }
            return fileExtension;
        }
    }
}
