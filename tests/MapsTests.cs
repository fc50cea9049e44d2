/*
 * Checks MapManagerR's five-map catalogue, its current map, unlocking, the layouts initMap keeps,
 * placing and clearing the map prefab, and zombie-mode map numbers.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MapsTests
{
	[Fact]
	public void TheCatalogueHoldsFiveMapsAndTheCurrentIndexIsOneBased()
	{
		MapManagerR maps = (MapManagerR)Scene.Fresh()["Maps"];
		Assert.Equal(new[] { "Brick", "Beach", "Container", "Desert", "map5" }, maps.maps.Cast<MapR>().Select(map => map.name));
		// Container sits at zero-based index 2 and is the current map in a fresh scene.
		Assert.Equal("Container", maps.GetCurMap().name);
		Assert.Same(maps.GetMapByIndex(2), maps.GetCurMap());
		// SetCurMapIndex counts from 1: here 1 gives Brick, which GetMapByIndex(0) returns.
		maps.SetCurMapIndex(1);
		Assert.Equal("Brick", maps.GetCurMap().name);
		Assert.False(maps.GetMapByIndex(4).active);
		maps.UnlockAllMaps();
		Assert.True(maps.GetMapByIndex(4).active);
	}

	[Fact]
	public void InitMapKeepsPlayerPosCountSlotsOfEachLayoutThatWasSet()
	{
		MapManagerR maps = new MapManagerR();
		MapR brick = maps.GetMapByIndex(0);
		Assert.Equal(maps.posPlayerAtUpMap1.Take(11), brick.posPlayerAtUp);
		Assert.Equal(11, brick.posPlayerMove.Length);
		// Map 5's up-layout was set but comes out empty, so its playerPosCount is 0. Its unset
		// move-layout stays null.
		Assert.Empty(maps.GetMapByIndex(4).posPlayerAtUp);
		Assert.Null(maps.GetMapByIndex(4).posPlayerMove);
	}

	[Fact]
	public void CreateMapPlacesTheCurrentMapAndClearAllMapsRemovesIt()
	{
		MapManagerR maps = (MapManagerR)Scene.Fresh()["Maps"];
		maps.CreateMap();
		// Only active objects tagged MAP are found, so the inactive prefabs don't count. The
		// single hit is the clone of map3, the current map's prefab.
		Assert.Equal("map3(Clone)", Assert.Single(GameObject.FindGameObjectsWithTag("MAP")).name);
		maps.ClearAllMaps();
		Assert.Empty(GameObject.FindGameObjectsWithTag("MAP"));
	}

	[Fact]
	public void ZombieModeMapsCycleEveryTenLevels()
	{
		MapManagerR maps = new MapManagerR();
		Assert.Equal(10, maps.getZombieModeMap(1));
		Assert.Equal(11, maps.getZombieModeMap(12));
	}
}
