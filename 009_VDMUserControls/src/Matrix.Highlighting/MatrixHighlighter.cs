/*
 * Drives mouse-over highlighting for a matrix view. Each call first clears the highlight flag on
 * the row headers, column headers and cells, then lights up whatever is linked to the hovered
 * item. A column header lights the filled cells in its column and their row headers, a row header
 * does the same across its row, and a cell lights the headers of its row and column. Flags are set
 * through each view model's Content, and only when that content is IHighlightable.
 */
using System;
using ValreRex.Matrix.ViewModels;
using ValreRex.VDMUserControls.Helper;
using ValreRex.VDMUserControls.MatrixView.ViewModels;

namespace Matrix.Highlighting
{
    internal class MatrixHighlighter
    {
        public void HighlightMouseOver(MouseOverContent mouseOverContent, MatrixViewModel currentContent)
        {
            // Clearing comes first, so moving to another target or off the matrix leaves no stale
            // highlights.
            ResetHighlights(currentContent);

            if(!mouseOverContent.IsMouseOver)
            {
                return;
            }

            object dataContext = mouseOverContent.DataContext;

            if(dataContext is ColumnHeaderViewModel columnHeader)
            {
                HighlightColumn(columnHeader, currentContent);
            }
            else if(dataContext is RowHeaderViewModel rowHeader)
            {
                HighlightRow(rowHeader, currentContent);
            }
            else if(dataContext is CellViewModel cell)
            {
                HighlightCellHeaders(cell, currentContent);
            }
        }

        private void ResetHighlights(MatrixViewModel currentContent)
        {
            // Headers are cleared inside the nested loop, so each one is reset many times. If
            // either header array is empty, the loops never run and nothing is cleared.
            for(int row = 0; row < currentContent.RowHeaders.Length; row++)
            {
                for(int column = 0; column < currentContent.ColumnHeaders.Length; column++)
                {
                    SetHighlight(currentContent.RowHeaders[row], false);
                    SetHighlight(currentContent.ColumnHeaders[column], false);
                    SetHighlight(currentContent.Cells[row, column], false);
                }
            }
        }

        private void HighlightColumn(ColumnHeaderViewModel columnHeader, MatrixViewModel currentContent)
        {
            // IndexOf throws InvalidOperationException when the header is not in the array, which
            // ends the whole highlight call.
            int column = IndexOf(columnHeader, currentContent.ColumnHeaders);

            for(int row = 0; row < currentContent.RowHeaders.Length; row++)
            {
                // Only slots that hold a CellViewModel count, so an empty slot leaves its row
                // header unlit. The hovered column header itself is not flagged.
                if(currentContent.Cells[row, column] is CellViewModel cell)
                {
                    SetHighlight(cell, true);
                    SetHighlight(currentContent.RowHeaders[row], true);
                }
            }
        }

        private void HighlightRow(RowHeaderViewModel rowHeader, MatrixViewModel currentContent)
        {
            int row = IndexOf(rowHeader, currentContent.RowHeaders);

            for(int column = 0; column < currentContent.ColumnHeaders.Length; column++)
            {
                if(currentContent.Cells[row, column] is CellViewModel cell)
                {
                    SetHighlight(cell, true);
                    SetHighlight(currentContent.ColumnHeaders[column], true);
                }
            }
        }

        private void HighlightCellHeaders(CellViewModel cell, MatrixViewModel currentContent)
        {
            for(int row = 0; row < currentContent.RowHeaders.Length; row++)
            {
                for(int column = 0; column < currentContent.ColumnHeaders.Length; column++)
                {
                    // Matching uses Equals over the whole grid, so a cell found at several
                    // positions lights the headers of each. The cell itself stays unhighlighted.
                    if(currentContent.Cells[row, column] is CellViewModel currentCell && currentCell.Equals(cell))
                    {
                        SetHighlight(currentContent.ColumnHeaders[column], true);
                        SetHighlight(currentContent.RowHeaders[row], true);
                    }
                }
            }
        }

        private void SetHighlight(ViewModel viewModel, bool isMouseOver)
        {
            // Null entries and content that is not IHighlightable are skipped without error.
            if(viewModel != null)
            {
                if(viewModel.Content is IHighlightable highlightable)
                {
                    highlightable.IsHighlighted = isMouseOver;
                }
            }
        }

        /// <summary>
        /// Linear search by Equals that returns the first matching position.
        /// </summary>
        private int IndexOf<T>(T element, T[] collection)
        {
            for(int i = 0; i < collection.Length; i++)
            {
                if(collection[i].Equals(element))
                {
                    return i;
                }
            }

            throw new InvalidOperationException("Index of element not found.");
        }
    }
}
