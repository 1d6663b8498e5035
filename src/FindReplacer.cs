/*
 * Finds and replaces text in the DataTable bound to a DataGridView, walking the cells row by row
 * and left to right. Find resumes from the position kept in findIndex, selects and scrolls to the
 * next matching cell and returns its position. Once the table is exhausted, it clears the
 * selection, rewinds to the top and returns null. Replace rewrites the one selected cell, so it
 * depends on the selection Find leaves behind. ReplaceAll rewinds, then alternates Find and
 * Replace until Find returns null, counting the cells whose text actually changed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Text;

namespace BrireTor
{
    public class FindReplacer
    {
        /// <summary>
        /// One-based position of the last matched cell in row-major order (row * columns + column +
        /// 1); 0 means start from the first cell.
        /// </summary>
        private int findIndex;
        private DataGridView myDataGridView;

        public FindReplacer(DataGridView pMyDataGridView)
        {
            findIndex = 0;
            myDataGridView = pMyDataGridView;
        }

        public FoundItem Find(string findText, bool caseSensitive, bool matchEntireField)
        {
            int index = findIndex;
            int fieldRow = 0;
            int fieldCol = 0;
            bool found = false;
            bool firstSearch = true;

            // Table row and column positions are used directly as grid row and cell indexes below.
            DataTable myDataTable = (DataTable)myDataGridView.DataSource;

            
            // Clearing the old selection leaves at most the new match selected, which Replace
            // needs.
            foreach( DataGridViewCell cell in myDataGridView.SelectedCells )
            {
                cell.Selected = false;
            }
            

            // firstSearch is always true here, so the stored position is always advanced by one:
            // after a match the search starts at the next cell, and from 0 it starts at position
            // 1, the first cell.
            if (firstSearch == true)
            {
                index++;
                firstSearch = false;
            }

            // Turns the one-based position into a row and then a column. With 3 columns, position
            // 7 gives row ceil(7/3) - 1 = 2 and column 7 % 3 - 1 = 0. Position 6 gives row 1 and,
            // since 6 % 3 is 0, the last column 2.
            fieldRow = Convert.ToInt32(Math.Ceiling((decimal)index / myDataTable.Columns.Count)) - 1;

            for (; fieldRow < myDataTable.Rows.Count; fieldRow++)
            {
                if (fieldRow < 0)
                {
                    fieldRow = 0;
                }

                // Recomputed for each row from index, which by now has moved past the previous
                // row, so every later row starts at column 0.
                fieldCol = index % myDataTable.Columns.Count;

                if (fieldCol > 0)
                {
                    fieldCol--;
                }
                else
                {
                    if (index != 0)
                    {
                        fieldCol = myDataTable.Columns.Count - 1;
                    }
                    else
                    {
                        fieldCol = 0;
                    }
                }

                for (; fieldCol < myDataTable.Columns.Count; fieldCol++)
                {
                    // Each value is compared in its string form; a DBNull cell gives an empty
                    // string.
                    string myString = myDataTable.Rows[fieldRow][myDataTable.Columns[fieldCol]].ToString();

                    // search the contents of the cell
                    if (!matchEntireField)
                    {
                        // if the string is found in the cell
                        if (((caseSensitive == true) && (myString.IndexOf(findText) > -1)) ||
                            ((caseSensitive == false) && (myString.ToLower().IndexOf(findText.ToLower()) > -1))
                            )
                        {
                            myDataGridView.Rows[fieldRow].Cells[fieldCol].Selected = true;
                            // Scrolls so the matched cell is the first row and column in view.
                            myDataGridView.FirstDisplayedScrollingRowIndex = fieldRow;
                            myDataGridView.FirstDisplayedScrollingColumnIndex = fieldCol;

                            found = true;
                        }
                    }
                    // Search the entire field for the string
                    else
                    {
                        // if the string is found in the cell
                        if ((caseSensitive == true) && (myString == findText)
                            ||
                            (caseSensitive == false) && (myString.ToLower() == findText.ToLower())
                            )
                        {
                            myDataGridView.Rows[fieldRow].Cells[fieldCol].Selected = true;
                            myDataGridView.FirstDisplayedScrollingRowIndex = fieldRow;
                            myDataGridView.FirstDisplayedScrollingColumnIndex = fieldCol;

                            found = true;
                        }
                    }

                    // Left on the match before the break, so the next call starts on the cell
                    // after it.
                    if (found == true)
                    {
                        break;
                    }

                    index++;
                }

                if (found == true)
                {
                    break;
                }
            }

            findIndex = index;

            if (found == false)
            {
                // Rewinding means the next Find starts again from the first cell, so repeated
                // searches wrap around.
                findIndex = 0;
                foreach (DataGridViewCell cell in myDataGridView.SelectedCells)
                {
                    cell.Selected = false;
                }

                return null;
            } 
            else
            {
                return new FoundItem(fieldRow, fieldCol);
            }
        }

        /// <summary>
        /// Substitutes every occurrence of theOld in the single selected cell using
        /// StringBuilder.Replace, which compares case-sensitively, and stores the result back in
        /// the cell. With zero or several cells selected, it only shows a message.
        /// </summary>
        public void Replace(string theOld, string theNew)
        {
            // Ask user to select only one cell
            if (myDataGridView.SelectedCells.Count > 1)
            {
                MessageBox.Show("Only once cell's contents can be replaced at a time.  Please select only one cell, or alternatively, select 'Replace All'.");
                return;
            }

            if (myDataGridView.SelectedCells.Count < 1)
            {
                MessageBox.Show("No cell is selected for replacement.  Please select a cell, or alternatively, select 'Replace All'.");
                return;
            }

            DataGridViewCell cell = myDataGridView.SelectedCells[0];

            StringBuilder myString = new StringBuilder(cell.Value.ToString());

            myString = myString.Replace(theOld, theNew);

            cell.Value = myString.ToString();
        }


        public int ReplaceAll(string theOld, string theNew, bool matchCase, bool matchField)
        {
            int counter = 0;
            FoundItem item;

            // Starts from the top whatever Find Next did before; each Find call then moves forward
            // through the table. The loop ends when Find returns null, which resets findIndex to 0.
            findIndex = 0;

            while ((item = Find(theOld, matchCase, matchField)) != null)
            {
                foreach (DataGridViewCell cell in myDataGridView.SelectedCells)
                {
                    cell.Selected = false;
                }

                myDataGridView.Rows[item.Row].Cells[item.Col].Selected = true;
                string before = myDataGridView.Rows[item.Row].Cells[item.Col].Value.ToString();
                Replace(theOld, theNew);

                // Replace matches case even when Find did not, so a found cell may be left as it was.
                if (myDataGridView.Rows[item.Row].Cells[item.Col].Value.ToString() != before)
                {
                    counter++;
                }
            }

            return counter;
        }
    }
}
