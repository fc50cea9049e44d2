/*
 * Builds and holds a fixed list of five map descriptions and tracks which one is current, then
 * places or removes map objects in the Unity scene. The constructor fills the list, and
 * setMapsRref must then attach prefabs before CreateMap can instantiate the current map. The
 * current index is 1-based, while GetMapByIndex and the list positions are 0-based.
 * getZombieModeMap turns a level number into a map number through the mapMaping table.
 */
using System;
using System.Collections;
using UnityEngine;


public class MapManagerR
														
{
	private GameResR gameRes;
	/// <summary>
	/// Starts at 3, so GetCurMap returns maps[2], "Container", until the index is changed.
	/// </summary>
	private int curMapIndex1 = 3;
	public MapR curUnlockMap;
	public ArrayList maps = new ArrayList();  
  public bool[] posPlayerAtUpMap1 = {false,true,false,true,false,true,false,true,false,false,
                                    false,false,false,false,false,true,false,false,false,false};
  public bool[] posPlayerAtUpMap2 = {true,false,true,false,true,false,true,false,true,false,
                                    true,true,true,false,false,false,false,false,false,true};
  public bool[] posPlayerAtUpMap3 = {false,false,false,false,false,false,false,false,false,false,
                                    false,false,false,false,false,true,false,true,false,true};
  public bool[] posPlayerAtUpMap4 = {false,false,false,false,false,false,false,true,true,false,
                                    false,false,false,false,true,true,true,true,true,true};
  public bool[] posPlayerMoveMap1 = {true,true,true,true,true,true,true,true,true,true,
                                    true,true,true,true,true,true,true,true,true,true};   
  public bool[] posPlayerMoveMap2 = {true,true,true,true,true,true,true,true,true,true,
                                    true,true,true,true,true,true,true,true,true,true};     
  public bool[] posPlayerMoveMap3 = {true,true,true,true,true,true,true,true,true,true,
                                    true,true,true,true,true,true,true,true,true,true};     
  public bool[] posPlayerMoveMap4 = {true,true,true,true,true,true,true,true,true,true,
                                    true,true,true,true,true,true,true,true,true,true};     

  public int[] mapMaping = {9,10,7,8,5,6,11,12,13,14};

	public int curMapIndex
	{
		get
		{
			return curMapIndex1;
		}
		set
		{
			curMapIndex1 = value;
		}
	}
	
	public MapManagerR()
	{
		InitMaps();
	}

	public void SetCurMapIndex(int cmi){
		curMapIndex = cmi;
	}

	public int GetCurMapIndex(){
		return curMapIndex;
	}

	public MapR GetCurMap(){ //tra ve map hien hanh
		// Subtracts 1 because curMapIndex counts from 1; a value of 0 would read maps[-1] and
		// throw.
		return(MapR)maps[curMapIndex - 1];
	}
	public MapR GetMapByIndex(int index){ //tra ve map co chi so index
		return(MapR)maps[index];
	}
	
	/// <summary>
	/// Each call appends five more maps to the list and resets curMapIndex to 3.
	/// </summary>
	public void InitMaps() //khoi tao map
	{
		MapR map;
		map = new MapR();
		map.setName("Brick");
		map.setIndex(0);
		map.setPrice(20000);
		map.setSpriteName("map1");
		map.playerPosCount = 11;
    map.setActive(true);
    // Flag and move arrays are assigned before initMap is called on each map.
    map.posPlayerAtUp = posPlayerAtUpMap1;
    map.posPlayerMove = posPlayerMoveMap1;
    map.initMap();
		maps.Add(map);

    map = new MapR();
    map.setName("Beach");
    map.setIndex(1);
    map.setPrice(20000);
	  map.setSpriteName("map2");
    map.playerPosCount = 13;
    map.setActive(true);
    map.posPlayerAtUp = posPlayerAtUpMap2;
    map.posPlayerMove = posPlayerMoveMap2;
    map.initMap();
    maps.Add(map);

    map = new MapR();
    map.setName("Container");
    map.setIndex(2);
    map.setPrice(20000);
    map.setSpriteName("map3");
    map.playerPosCount = 10;
    map.setActive(true);
    map.posPlayerAtUp = posPlayerAtUpMap3;
    map.posPlayerMove = posPlayerMoveMap3;
    map.initMap();
    maps.Add(map);

    map = new MapR();
    map.setName("Desert");
    map.setIndex(3);
    map.setPrice(21000);
    map.setSpriteName("map4");
    map.playerPosCount = 9;
    map.setActive(true);
    map.posPlayerAtUp = posPlayerAtUpMap4;
    map.posPlayerMove = posPlayerMoveMap4;
    map.initMap();
    maps.Add(map);

		// The fifth map is never set active, has no posPlayerMove or playerPosCount, and shares
		// the posPlayerAtUpMap2 array object with "Beach".
		map = new MapR();
		map.setName("map5");
		map.setIndex(4);
		map.setPrice(22000);
		map.setSpriteName("map3t");
    map.posPlayerAtUp = posPlayerAtUpMap2;
    map.initMap();
    maps.Add(map);
		curMapIndex = 3;
		
		
	}
	
	public void CreateMap()
	{
		// Depends on setMapsRref having already given the current map its prefab.
		UnityEngine.Object.Instantiate(GetCurMap().pref);
	}
	
	public void ClearAllMaps()
	{
		GameObject[] objs = GameObject.FindGameObjectsWithTag("MAP");
		
		foreach(GameObject map in objs)
		{	
			// Unity carries out Destroy at the end of the frame, so these objects are still found
			// until then.
			UnityEngine.Object.Destroy(map.gameObject);
		}
	}
	
	public void SetCurUnlockMap(MapR map)
	{
		curUnlockMap = map;
	}
	
	public void UnlockAllMaps()
	{ 
		// Also activates the fifth map, which InitMaps leaves inactive.
		for(int ter = 0; ter < maps.Count; ter++)
		{
      ((MapR)maps[ter]).setActive(true);
		}
	}

	public void setMapsRref(GameObject[] mapsO){
		// Pairs prefabs with maps by position; an array longer than the map list throws on the
		// ArrayList indexer.
		for(int ter = 0; ter < mapsO.Length; ter++)
		{
			((MapR)maps[ter]).setPref(mapsO[ter]);
		}
	}

	 public int getZombieModeMap(int level){
		 int levelLimit = 10;
		 // Cycles every ten levels: level 1 or 11 gives slot 0 and returns 9+1=10, and level 7
		 // gives slot 6 and returns 11+1=12. Level 0 or lower makes the remainder negative and the
		 // lookup throws.
		 int level1 = ((level - 1) % levelLimit);
		 return mapMaping[level1] + 1;
	 }
	
}
