using System.Collections.Generic;
using CsvFile;
using UnityEngine;

/// <summary>
/// The game's texts by id, read on first use from the resource "Language": a CSV file with a header
/// row, then one "id,text" row per text. An id with no text gives an empty string.
/// </summary>
public static class LanguageTools
{
	private static Dictionary<int, string> texts;

	public static string GetText(int id)
	{
		if (texts == null)
		{
			Load();
		}
		string text;
		if (texts.TryGetValue(id, out text))
		{
			return text;
		}
		return string.Empty;
	}

	private static void Load()
	{
		texts = new Dictionary<int, string>();
		TextAsset asset = Resources.Load<TextAsset>("Language");
		CsvFileReader reader = new CsvFileReader(asset.text, EmptyLineBehavior.Ignore);
		List<string> row = new List<string>();
		reader.ReadRow(row);
		while (reader.ReadRow(row))
		{
			texts[int.Parse(row[0])] = row[1];
		}
		Resources.UnloadAsset(asset);
	}
}
