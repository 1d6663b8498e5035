namespace BrireTor
{
    /// <summary>
    /// The row and column of a cell found by FindReplacer.
    /// </summary>
    public class FoundItem
    {
        public int Row { get; private set; }
        public int Col { get; private set; }

        public FoundItem(int pRow, int pCol)
        {
            Row = pRow;
            Col = pCol;
        }
    }
}
