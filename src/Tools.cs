using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Web;
using System.Threading;
using System.Globalization;

namespace BrireTor
{
    public class Tools
    {
        public enum CapitaliseMethod
        {
            UPPER_CASE,
            LOWER_CASE,
            PROPER_CASE
        }


        private enum TransformMethod
        {
            URL_ENCODE,
            CAPITALISE
        }

        private CapitaliseMethod capMethod;

        private DataGridView myDataGridView;

        public Tools(DataGridView pMyDataGridView)
        {
            myDataGridView = pMyDataGridView;
        }

        /// <summary>
        /// Validate the file.  Check for empty columns and empty rows and prompt the user first.
        /// </summary>
        /// <returns></returns>
        public static DataTable Validate(DataTable myDataTable)
        {
            bool askUserForEmptyColumn = false;

            ValidationForm form = new ValidationForm();

            DataTable result = myDataTable.Copy();

            // For each column in the DataTable
            for (int i = 0; i < myDataTable.Columns.Count; i++)
            {
                bool emptyColumn = true;
                int emptyRows = 0;

                // For each row in the column i
                foreach (DataRow byRow in myDataTable.Rows)
                {
                    // If the row is not empty
                    if (byRow[i].ToString().Trim() != "")
                    {
                        emptyColumn = false;
                    }
                    else
                    {
                        emptyRows++;
                    }
                }


                // Integer division: with 250 rows the limit is 2, so 3 blank cells flag the
                // column. With fewer than 100 rows the limit is 0, so a single blank cell flags
                // it.
                if (emptyColumn == true || emptyRows > (myDataTable.Rows.Count / 100))
                {
                    // The user is asked once, and that answer then applies to every flagged
                    // column.
                    if (askUserForEmptyColumn == false)
                    {
                        form.TextLabel = "There are column(s) in the file which are empty (within 1%).\n\nWhat would you like to do?";
                        form.Option1.Text = "Include empty columns";
                        form.Option2.Text = "Remove empty columns";

                        form.ShowDialog();

                        askUserForEmptyColumn = true;
                    }

                    if (form.Option2.Checked == true)
                    {
                        // Removed by name from the copy, because column positions in result shift
                        // after each removal while i still indexes the unmodified table.
                        result.Columns.Remove(myDataTable.Columns[i].ColumnName);
                    }
                }
            }

            // result is rebuilt as an empty table with the same schema, so rows can be added to it
            // selectively below.
            myDataTable = result.Copy();
            result.Clear();
            result = myDataTable.Clone();

            bool askUserForNullValue = false;

            // For each row
            for (int i = 0; i < myDataTable.Rows.Count; i++)
            {
                bool deleteRow = false;

                // If the final cell is blank
                object cellValue = myDataTable.Rows[i][myDataTable.Rows[i].ItemArray.Length - 1];

                // Unlike the column check there is no Trim here, so whitespace counts as data.
                if (cellValue.ToString() == "")
                {
                    if (askUserForNullValue == false)
                    {
                        form.TextLabel = "There are row(s) in the file which contain missing data.\n\nWhat would you like to do?";
                        form.Option1.Text = "Include the rows with missing data";
                        form.Option2.Text = "Remove the rows with missing data";

                        form.ShowDialog();

                        askUserForNullValue = true;
                    }

                    if (form.Option2.Checked == true)
                    {
                        deleteRow = true;
                    }
                }

                // if the user has not asked to remove the row, include it.
                if (deleteRow == false)
                {
                    // Copies values by position, which matches because result was cloned from this
                    // same table.
                    result.Rows.Add(myDataTable.Rows[i].ItemArray);
                }
            }

            form.Dispose();

            return result;
        }


        /// <summary>
        /// Entry point for URLEncode
        /// </summary>
        /// <returns></returns>
        public int UrlEncode()
        {
            return Transform(TransformMethod.URL_ENCODE);
        }


        public int Capitalise(CapitaliseMethod myCapMethod)
        {
            // Stored in a field because Transform takes only the transform kind.
            capMethod = myCapMethod;
            return Transform(TransformMethod.CAPITALISE);
        }


        /// <summary>
        /// Transform the text in the cells
        /// </summary>
        /// <param name="transformMethod"></param>
        /// <returns></returns>
        private int Transform(TransformMethod transformMethod)
        {
            int counter = 0;

            bool processSelectedCellsOnly = false;

            if (myDataGridView.SelectedCells.Count > 0)
            {
                processSelectedCellsOnly = true;
            }

            // Loop through all cells
            for (int i = 0; i < myDataGridView.Rows.Count; i++)
            {
                for (int j = 0; j < myDataGridView.Columns.Count; j++)
                {
                    if ((processSelectedCellsOnly == true) && (myDataGridView.Rows[i].Cells[j].Selected == true)
                        ||
                        (processSelectedCellsOnly == false))
                    {
                        if (myDataGridView.Rows[i].Cells[j].Value != null)
                        {
                            switch (transformMethod)
                            {
                                case TransformMethod.URL_ENCODE:
                                    myDataGridView.Rows[i].Cells[j].Value = HttpUtility.UrlEncode(myDataGridView.Rows[i].Cells[j].Value.ToString());
                                    break;

                                case TransformMethod.CAPITALISE:
                                    switch (capMethod)
                                    {
                                        case CapitaliseMethod.UPPER_CASE:
                                            myDataGridView.Rows[i].Cells[j].Value = myDataGridView.Rows[i].Cells[j].Value.ToString().ToUpper();
                                            break;

                                        case CapitaliseMethod.LOWER_CASE:
                                            myDataGridView.Rows[i].Cells[j].Value = myDataGridView.Rows[i].Cells[j].Value.ToString().ToLower();
                                            break;
                                        case CapitaliseMethod.PROPER_CASE:
                                            // ToTitleCase follows the current thread culture and
                                            // leaves words that are all capitals unchanged.
                                            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                                            TextInfo myTextInfo = culture.TextInfo;

                                            myDataGridView.Rows[i].Cells[j].Value = myTextInfo.ToTitleCase(myDataGridView.Rows[i].Cells[j].Value.ToString());
                                            break;
                                        default:
                                            throw new Exception("Unknown capitalisation method encountered.");
                                    }

                                    break;

                                default:
                                    throw new Exception("Unknown transform method encountered.");


                            }

                            counter++;
                        }
                    }
                }
            }

            return counter;
        }


        /// <summary>
        /// Static method which saves the text to a text file and then attempts to
        /// open it using the OS default text viewer, for the given file extension.
        /// </summary>
        /// <param name="Filename"></param>
        /// <param name="text"></param>
        public static void SaveTextFile(string Filename, string text)
        {
            // create a fileinfo object
            FileInfo myFile = new FileInfo(Filename);

            // instantiate a stream writer object set to null
            StreamWriter sw = null;

            // catch any errors and present an error message .
            try
            {
                // create a streamwriter object from the fileinfo object with create.
                sw = new StreamWriter(myFile.Create());
            }
            catch (Exception e)
            {
                MessageBox.Show("Error while saving file.\n\n" +
                                 e.Message);
                return;
            }

            // once the file is created, write the text to it, and then close the file.
            sw.Write(text);
            // Closed before Process.Start so the viewer sees the complete contents. An exception
            // from Write propagates and leaves the stream open.
            sw.Close();

            // Try to open the file using the operating system default text editor.
            try
            {
                // Opens the file with the application the shell associates with its extension.
                Process.Start(Filename);
            }
            catch (Exception e)
            {
                MessageBox.Show("File saved, however unable to open.\n\n" + 
                                 e.Message);
            }

        }
    }
}
