/*
 * Keeps a typed CollectionBase list of rows, each row an array of CellContent whose length is
 * ColumnCount and whose styles come from ColumnStyles. New builds a row, appends it and hands it
 * back, so filling in the returned array edits the stored row.
 */
using System;
using System.Collections;

namespace Pelvirel.Windows.Forms.Grid.DataSources
{
	public class CellContentArrayCollection : CollectionBase
	{
		/// <summary>
		/// Starts at 1 but is always overwritten by the constructor.
		/// </summary>
		int contentLength = 1;
		ColumnStyleInfoCollection columns = new ColumnStyleInfoCollection( );

		public CellContentArrayCollection( int length )
		{
			contentLength = length;
		}

		/// <summary>
		/// Changing this affects only rows made by later New calls; existing arrays keep their
		/// length.
		/// </summary>
		public int ColumnCount
		{
			get { return contentLength; }
			set { contentLength = value; }
		}

		public ColumnStyleInfoCollection ColumnStyles
		{
			get { return columns; }
		}

		public CellContent[ ] this[ int index ]
		{
			get
			{
				return ( CellContent[ ] ) List[ index ];
			}
			set
			{
				List[ index ] = value;
			}
		}

		public CellContent[ ] New( )
		{
			// Reads columns[i] for every i below ColumnCount, so ColumnStyles needs at least that
			// many entries before New is called.
			CellContent[ ] cellContentList = new CellContent[ contentLength ];
			for( int i = 0; i < cellContentList.Length; i++ )
			{
				cellContentList[ i ] = new CellContent( );
				cellContentList[ i ].Style = ( ( StyleInfo ) columns[ i ] ).Copy( );
			}
			this.Add( cellContentList );
			return cellContentList;
		}

		public CellContent[ ] New( System.Drawing.Color backColor )
		{
			CellContent[ ] cellContentList = new CellContent[ contentLength ];
			for( int i = 0; i < cellContentList.Length; i++ )
			{
				cellContentList[ i ] = new CellContent( );
				cellContentList[ i ].Style = ( ( StyleInfo ) columns[ i ] ).Copy( );
				// The back colour is set on each cell's style after Copy, for every cell of the
				// new row.
				cellContentList[ i ].Style.BackColor = backColor;
			}
			this.Add( cellContentList );
			return cellContentList;
		}

		public int Add( CellContent[ ] value )
		{
			return List.Add( value );
		}

		public int IndexOf( CellContent[ ] value )
		{
			return List.IndexOf( value );
		}

		public void Insert( int index, CellContent[ ] value )
		{
			List.Insert( index, value );
		}

		public void Remove( CellContent[ ] value )
		{
			List.Remove( value );
		}

		public bool Contains( CellContent[ ] value )
		{
			return List.Contains( value );
		}
	}
}
