using UnityEngine;

/// <summary>
/// One map: its catalogue values, its prefab and its player layouts.
/// </summary>
public class MapR
{
	public string name;
	public int index;
	public int price;
	public string spriteName;
	public bool active;
	public GameObject pref;
	public int playerPosCount;
	public bool[] posPlayerAtUp;
	public bool[] posPlayerMove;

	public void setName(string name){
		this.name = name;
	}

	public void setIndex(int index){
		this.index = index;
	}

	public void setPrice(int price){
		this.price = price;
	}

	public void setSpriteName(string spriteName){
		this.spriteName = spriteName;
	}

	public void setActive(bool active){
		this.active = active;
	}

	public void setPref(GameObject pref){
		this.pref = pref;
	}

	/// <summary>
	/// Called once the values are set: the map keeps its own copy of the first playerPosCount slots
	/// of each layout; a layout left unset stays unset.
	/// </summary>
	public void initMap(){
		posPlayerAtUp = firstSlots(posPlayerAtUp);
		posPlayerMove = firstSlots(posPlayerMove);
	}

	bool[] firstSlots(bool[] layout){
		if (layout == null)
			return null;
		bool[] slots = new bool[playerPosCount];
		System.Array.Copy(layout, slots, playerPosCount);
		return slots;
	}
}
