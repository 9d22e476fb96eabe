/*
 * Abstract base that keeps per-instance CSV delimiter characters in one array, with two properties
 * reading and writing its first two slots.
 */
using UnityEngine;

namespace CsvFile
{
	public abstract class CsvFileCommon
	{
		// 分離子の変更に伴い下記プロパティのインデックスは変更しないこと
		private const int FIELD_SEPARATOR_INDEX = 0; // フィールド区切り
		private const int END_OF_FIELD_INDEX = 1;
		/// <summary>
		/// The index constants address slots 0 and 1, so reordering this array breaks both
		/// properties.
		/// </summary>
		protected char[] separator = { ',', '"', '\r', '\n' };

		protected CsvFileCommon ()
		{
		}

		public char FieldSeparator {
			get { return separator[FIELD_SEPARATOR_INDEX]; }
			set { separator[FIELD_SEPARATOR_INDEX] = value; }
		}

		public char EndOfField {
			get { return separator[END_OF_FIELD_INDEX]; }
			set { separator[END_OF_FIELD_INDEX] = value; }
		}
	}
}
