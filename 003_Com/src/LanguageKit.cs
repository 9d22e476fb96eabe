/*
 * At Start, fills the sibling label with text looked up by id and turns the literal escapes \r and
 * \n into real line breaks.
 */
using System;
using UnityEngine;

public class LanguageKit : MonoBehaviour {
	
	public int languageId;
	
	public void Start(){
		this.GetComponent<UILabel>().text = LanguageTools.GetText(languageId).Replace("\\r","\r").Replace("\\n","\n");
	}
}
