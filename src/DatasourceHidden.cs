using System.Collections.Generic;
using System.Windows.Forms;

using Microsoft.Office.Interop.Word;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;


namespace SmartEdit
{
  /// <summary>
  /// A string pair the DatasourceHidden update methods build from CountStruct entries. What each
  /// value holds depends on which method filled it.
  /// </summary>
  public class DataLite
  {
    public string Value1 { get; set; }

    public string Value2 { get; set; }

    public DataLite(string Value1, string Value2)
    {
      this.Value1 = Value1;
      this.Value2 = Value2;
    }
  }

  /// <summary>
  /// Holds the flattened pairs in DSList. Every update method clears it first, so a list never
  /// mixes results from two calls.
  /// </summary>
  public class DatasourceHidden
  {
    /** Primary datasource *****************/
    public List<DataLite> DSList = new List<DataLite>();

    public DatasourceHidden()
    {
    }

    public void Flush()
    {
      DSList.Clear();
    }

    /// <summary>
    /// Fills Value1 with the punctuation flag and Value2 with the entry's Word1, one pair per row,
    /// in the grid's current display order.
    /// </summary>
    public void UpdatePunctuation(List<CountStruct> coreDatasource, GridView view)
    {
      /** Used with double click on punctuation counting - returning just the innocent fragment: */
      Flush();

      CountStruct entry = null;

      /** How many rows do we have to play with? ***/
      int rowsCount = view.DataRowCount;

      for (int i = 0; i < rowsCount; i++)
      {
        /** Get the correct index piont within the main datasource ***/
        int dataSourceRow = view.GetDataSourceRowIndex(i);

        entry = coreDatasource[dataSourceRow];
        // Null entries are skipped and produce no pair.
        if (entry != null)
        {
          DSList.Add(new DataLite(entry.PunctuationFlag, entry.Word1));
        }
      }
    }

    /// <summary>
    /// Used with double click of words and text that isn't punctuation counting (in which case use method above) -
    /// returns paragraph number and paragraph text numbers and text
    /// </summary>
    public void Update(List<CountStruct> coreDatasource, GridView view)
    {
      Flush();

      CountStruct entry = null;
      ParagraphInfo pgentry = null;
      string word, fragment;

      /** How many rows do we have to play with? ***/
      int rowsCount = view.DataRowCount;

      for (int i = 0; i < rowsCount; i++)
      {
        /** Get the correct index piont within the main datasource ***/
        int dataSourceRow = view.GetDataSourceRowIndex(i);

        entry = coreDatasource[dataSourceRow];
        if (entry != null)
        {
          word = entry.Word1;

          if (entry.ParagraphList.Count > 0)
          {
            for (int p = 0; p < entry.ParagraphList.Count; p++)
            {
              pgentry = entry.ParagraphList[p];
              fragment = pgentry.Fragment;
              DSList.Add(new DataLite(word, fragment));
            }
          }
          else
          {
            fragment = entry.Fragment;
            DSList.Add(new DataLite(word, fragment));
          }
        }
      }
    }

    /// <summary>
    /// Update just using the collection rather than the grid
    /// </summary>
    /// <param name="coreDatasource"></param>
    public void Update(List<CountStruct> coreDatasource)
    {
      Flush();

      CountStruct entry = null;
      ParagraphInfo pgentry = null;
      string word, fragment;

      for (int i = 0; i < coreDatasource.Count; i++)
      {
        entry = coreDatasource[i];
        if (entry != null)
        {
          word = entry.Word1;

          for (int p = 0; p < entry.ParagraphList.Count; p++)
          {
            pgentry = entry.ParagraphList[p];
            fragment = pgentry.Fragment;
            DSList.Add(new DataLite(word, fragment));
          }
        }
      }
    }
  }
}
