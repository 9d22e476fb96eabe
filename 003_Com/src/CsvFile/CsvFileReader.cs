using System.Collections.Generic;
using System.Text;

namespace CsvFile
{
	/// <summary>
	/// Reads CSV text row by row. A field that starts with EndOfField is quoted: separators and line
	/// breaks inside it belong to the field, and a doubled EndOfField stands for one.
	/// </summary>
	public class CsvFileReader : CsvFileCommon
	{
		private string text;
		private int pos;
		private EmptyLineBehavior emptyLineBehavior;

		public CsvFileReader (string text, EmptyLineBehavior emptyLineBehavior)
		{
			this.text = text;
			this.emptyLineBehavior = emptyLineBehavior;
		}

		/// <summary>
		/// Fills columns with the fields of the next row; false when no row is left.
		/// </summary>
		public bool ReadRow (List<string> columns)
		{
			columns.Clear ();
			while (true) {
				if (pos >= text.Length) {
					return false;
				}
				if (!IsLineEnd ()) {
					break;
				}
				SkipLineEnd ();
				switch (emptyLineBehavior) {
				case EmptyLineBehavior.NoColumns:
					return true;
				case EmptyLineBehavior.EmptyColumn:
					columns.Add (string.Empty);
					return true;
				case EmptyLineBehavior.EndOfFile:
					return false;
				}
			}
			while (true) {
				columns.Add (ReadField ());
				if (pos < text.Length && text[pos] == FieldSeparator) {
					pos++;
				} else {
					SkipLineEnd ();
					return true;
				}
			}
		}

		private bool IsLineEnd ()
		{
			return text[pos] == '\r' || text[pos] == '\n';
		}

		private void SkipLineEnd ()
		{
			if (pos < text.Length && text[pos] == '\r') {
				pos++;
			}
			if (pos < text.Length && text[pos] == '\n') {
				pos++;
			}
		}

		private string ReadField ()
		{
			StringBuilder field = new StringBuilder ();
			if (pos < text.Length && text[pos] == EndOfField) {
				pos++;
				while (pos < text.Length) {
					if (text[pos] == EndOfField) {
						pos++;
						if (pos < text.Length && text[pos] == EndOfField) {
							field.Append (EndOfField);
							pos++;
							continue;
						}
						break;
					}
					field.Append (text[pos]);
					pos++;
				}
			}
			while (pos < text.Length && text[pos] != FieldSeparator && !IsLineEnd ()) {
				field.Append (text[pos]);
				pos++;
			}
			return field.ToString ();
		}
	}
}
