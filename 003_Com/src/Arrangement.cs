/// <summary>
/// Layout axis choice. Horizontal is 0, so it is the default value.
/// </summary>
public enum Arrangement{ 
	Horizontal, 
	Vertical, 
}	
