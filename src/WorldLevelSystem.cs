/*
 * Tracks which world the level-selection screen shows, whether that world's island still has to be
 * bought, and the level data for that world. reloadWorld is the only method that changes the
 * current world, and nextWorld, prevWorld and buyTicket all go through it. Each call replaces
 * m_levelSystem, fills it through _preloadWorldLevel5 when the world is 5, and then writes the
 * world name and unlock price into the screen's WorldName and UnlockText children. The constructor
 * builds and hides the screen once, so reloadWorld can look up those children on every later call.
 * Buying moves coins from the player into the price table, where a price of zero marks a free or
 * bought island.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class WorldLevelSystem
{
			/// <summary>
			/// This is the lowest world prevWorld will step to. Only nextWorld and prevWorld keep
			/// the world between MIN_WORLD and MAX_WORLD; reloadWorld itself does not check the
			/// range.
			/// </summary>
			public const int MIN_WORLD = 1;		// the map editor
			/// <summary>
			/// This is the highest world nextWorld will step to. m_islandPrices has 11 entries,
			/// indices 0 to 10, so it covers every world up to this bound. Raising the bound needs
			/// matching prices, or reloadWorld throws on the new index.
			/// </summary>
			public const int MAX_WORLD = 10;

			/// <summary>
			/// Index into m_islandPrices for the shown world. It starts at 2 without a reloadWorld
			/// call, so the screen texts and m_levelSystem keep their constructed state until the
			/// first reload.
			/// </summary>
			public int m_currentWorld = 2;
			/// <summary>
			/// Level data for the current world. reloadWorld puts in a newly constructed instance
			/// on every call, so any state held in the previous one is dropped.
			/// </summary>
			public LevelSystem m_levelSystem = new LevelSystem();

			/// <summary>
			/// The level-selection screen, with the world's name and, while its island is locked,
			/// the unlock text.
			/// </summary>
			public PromptGUISystem m_GUI;

			/// <summary>
			/// Each world's island price, indexed by world; 0 means unlocked. The map editor and
			/// the first world are open from the start.
			/// </summary>
			public List<int> m_islandPrices = new List<int>() { 0, 0, 0, 500, 1000, 1500, 2000, 2500, 3000, 3500, 4000 };

			/// <summary>
			/// Builds the selection screen in a fixed order. Init gets the prefab name and the
			/// secondary camera first, then createGUIPrefab produces m_prefabGUI, which reloadWorld
			/// later searches, and hideGUI keeps the screen hidden. No text is filled in here; that
			/// waits for the first reloadWorld.
			/// </summary>
			public WorldLevelSystem()
			{
				m_GUI = new PromptGUISystem();
				m_GUI.Init("LevelSelectionGUI", GameEngine.m_CameraSecondary);
				m_GUI.createGUIPrefab();
				m_GUI.hideGUI();
			}

			/// <summary>
			/// Makes world the current one, loads its levels and shows its name. Only world 5 has
			/// level data here; the other worlds load no levels.
			/// </summary>
			public void reloadWorld(int world)
			{
				// The world is set first, so that buyTicket, nextWorld and prevWorld see the new
				// value. world is not range-checked. An index outside 0 to 10 throws at the
				// m_islandPrices lookup below, after m_currentWorld and m_levelSystem have already
				// been replaced.
				m_currentWorld = world;

				// A new instance is made on every call. Worlds other than 5 are left with a newly
				// constructed LevelSystem and nothing added to it.
				m_levelSystem = new LevelSystem();
				if (world == 5)
				{
					_preloadWorldLevel5(m_levelSystem);
				}

				// m_prefabGUI exists only after the constructor's createGUIPrefab.
				// Transform.FindChild returns null for a missing child name, and the GetComponent
				// call that follows would then throw.
				Transform gui = m_GUI.m_prefabGUI.transform;

				Text worldName = gui.FindChild("WorldName").GetComponent<Text>();
				worldName.text = GameEngine.m_languageSystem.getWorldNameText(world);
				// Both the name and its font come from the language system, and the font is
				// applied after the text is set.
				GameEngine.m_languageSystem.setLanguageFont(worldName);

				// The text starts empty, so a free or bought island clears any unlock text left
				// over from the world shown before.
				string unlock = string.Empty;
				if (m_islandPrices[world] > 0)
				{
					// For example, world 4 costs 1000, so the text becomes the language system's
					// unlock text followed by "$ 1000".
					unlock = GameEngine.m_languageSystem.getUnlockText() + "$ " + m_islandPrices[world];
				}
				Text unlockText = gui.FindChild("UnlockText").GetComponent<Text>();
				unlockText.text = unlock;
				GameEngine.m_languageSystem.setLanguageFont(unlockText);
			}

			public void nextWorld()
			{
				// At MAX_WORLD the call does nothing, so stepping forward never passes the last
				// index of m_islandPrices.
				if (m_currentWorld < MAX_WORLD)
				{
					reloadWorld(m_currentWorld + 1);
				}
			}

			public void prevWorld()
			{
				// At MIN_WORLD the call does nothing, so stepping back never reaches index 0 of
				// m_islandPrices.
				if (m_currentWorld > MIN_WORLD)
				{
					reloadWorld(m_currentWorld - 1);
				}
			}

			/// <summary>
			/// Buys the current island with the player's coins. Nothing happens when it is already
			/// unlocked or the coins do not suffice.
			/// </summary>
			public void buyTicket(PlayerSystem player)
			{
				// For example, with world 4 shown (price 1000) and 1200 coins, the player is left
				// with 200, the price becomes 0, and the reload clears the unlock text. With 900
				// coins nothing changes.
				int price = m_islandPrices[m_currentWorld];
				// A zero price means the island is already open, so calling again after a purchase
				// charges nothing.
				if (price == 0 || player.m_coins < price)
				{
					return;
				}

				player.m_coins -= price;
				// Setting the entry to zero is what marks the island as bought, both for
				// reloadWorld and for later buyTicket calls.
				m_islandPrices[m_currentWorld] = 0;
				// Reloading redraws both texts, and it also rebuilds m_levelSystem for the same
				// world.
				reloadWorld(m_currentWorld);
			}

			/// <summary>
			/// Appends five levels, indices 0 to 4, to levelSystem's parallel lists. Each level
			/// adds exactly one entry to every list, including empty platform lists, so index i in
			/// m_mapWidths, m_mapHeights, the terrain, bio, platform and rescue lists, m_weathers
			/// and m_bMissionsCompleted always describes the same level. Calling it on an already
			/// filled levelSystem would append five more levels instead of replacing them;
			/// reloadWorld avoids this by passing a new instance.
			/// </summary>
			public void _preloadWorldLevel5(LevelSystem levelSystem)
			{
				// Level 0
				
				int mapWidth= 7, mapHeight = 7;

				// Levels 0 to 3 are 7 by 7 and level 4 is 9 by 9. Width and height go into
				// separate lists, but both stay at the same index.
				levelSystem.m_mapWidths.Add(mapWidth);
				levelSystem.m_mapHeights.Add(mapHeight);
				
				// Within one level the type, position and rotation lists grow together, so entry n
				// of each describes the same terrain piece. Adding to one list without the other
				// two would shift every later piece out of step.
				List<int>		 terrainTypes 		= new List<int>();
				List<Vector3> 	 terrainPositions 	= new List<Vector3>();
				List<Quaternion> terrainRotations 	= new List<Quaternion>();
				
				terrainTypes.Add(10051);
				// Only x and y vary from piece to piece. z is the shared terrain depth from
				// GameEngine, while bio and rescue entries use their own depth constants.
				terrainPositions.Add(new Vector3( 24.05456f, -28.75351f, GameEngine.m_terrainPositionZ));			
				// (0, 0, 0, 1) is the identity rotation. Every rotation in this method has zero x
				// and y components, so each object turns only about the z axis.
				terrainRotations.Add(new Quaternion( 0f, 0f, 0f, 1f));
				
				terrainTypes.Add(10056);
				terrainPositions.Add(new Vector3( 14.59037f, -26.90399f, GameEngine.m_terrainPositionZ));
				// For example, z = -0.279944 with w = 0.9600164 gives an angle of 2 ×
				// asin(-0.279944), which is about -32.5 degrees about z.
				terrainRotations.Add(new Quaternion( 0f, 0f,-0.279944f, 0.9600164f));
				
				terrainTypes.Add(10047);
				terrainPositions.Add(new Vector3( 43.5155f, -28.48134f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, 0f, 1f));
				
				terrainTypes.Add(10004);
				terrainPositions.Add(new Vector3( 2.481707f, -12.43056f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, 0f, 1f));
				
				terrainTypes.Add(10033);
				terrainPositions.Add(new Vector3( -26.89179f, -11.16941f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, -0.1309135f, 0.9913938f));
				
				terrainTypes.Add(10041);
				terrainPositions.Add(new Vector3( -11.95094f, -3.102865f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, 0.1244696f, 0.9922234f));
				
				// The finished lists are handed to levelSystem. For the next level the locals get
				// new lists instead of being cleared, so nothing that was already handed over is
				// changed.
				levelSystem.m_terrainTypes.Add(terrainTypes);
				levelSystem.m_terrainPositions.Add(terrainPositions);
				levelSystem.m_terrainRotations.Add(terrainRotations);
				
				List<int>			bioPrimaryTypes = new List<int>();
				List<Vector3> 		bioPositions = new List<Vector3>();
				List<Quaternion>	bioRotations = new List<Quaternion>();
				
				bioPrimaryTypes.Add( 8000);
				// Bio entries take their depth from m_bioPositionZ rather than the terrain
				// constant.
				bioPositions.Add( new Vector3( 26.25697f, -25.44991f, GameEngine.m_bioPositionZ));
				bioRotations.Add( new Quaternion( 0f, 0f, 0f, 1f));
				
				
				levelSystem.m_bioPrimaryTypes.Add( bioPrimaryTypes);
				levelSystem.m_bioPositions.Add( bioPositions);
				levelSystem.m_bioRotations.Add( bioRotations);

				List<int>			platformTypes = new List<int>();
				List<Vector3> 		platformPositions = new List<Vector3>();
				List<Quaternion>	platformRotations = new List<Quaternion>();
				
				// Level 0 has no platforms, but empty lists are still added so that platform index
				// 1 lines up with level 1.
				levelSystem.m_platformTypes.Add( platformTypes);
				levelSystem.m_platformPositions.Add( platformPositions);
				levelSystem.m_platformRotations.Add( platformRotations);
				
				
				// Rescue entries have only positions and rotations; no type list is kept for them.
				List<Vector3> 		rescuePositions = new List<Vector3>();
				List<Quaternion>	rescueRotations = new List<Quaternion>();
				
				rescuePositions.Add( new Vector3( -3.577381f, -0.9833336f, GameEngine.m_rescuePositionZ));
				rescueRotations.Add( new Quaternion( 0f, 0f, 0f, 1f));
				
				
				levelSystem.m_rescuePositions.Add( rescuePositions);
				levelSystem.m_rescueRotations.Add( rescueRotations);

				// Weather is stored as one int per level. Levels 0, 1 and 4 use 300, level 2 uses
				// 100 and level 3 uses 200.
				levelSystem.m_weathers.Add( 300);

				// Every level starts as not completed. Because reloadWorld builds a new
				// LevelSystem each time, these flags are false again after any reload of world 5.
				levelSystem.m_bMissionsCompleted.Add( false);
				
				
// Level 1
				
				mapWidth = 7; 
				mapHeight = 7;

				levelSystem.m_mapWidths.Add(mapWidth);
				levelSystem.m_mapHeights.Add(mapHeight);
				
				// Level 1 gets its own lists for the same reason given at level 0's hand-over.
				terrainTypes 		= new List<int>();
				terrainPositions 	= new List<Vector3>();
				terrainRotations 	= new List<Quaternion>();
				
				terrainTypes.Add(10033);
				terrainPositions.Add(new Vector3( 6.482141f, -10.80476f, GameEngine.m_terrainPositionZ));			
				terrainRotations.Add(new Quaternion( 0f, 0f, 0f, 1f));
				
				terrainTypes.Add(10014);
				terrainPositions.Add(new Vector3( -26.5935f, -25.94769f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, 0.1511609f, 0.9885092f));
				
				terrainTypes.Add(10045);
				terrainPositions.Add(new Vector3( -17.40045f, -13.18008f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, 0.5046766f, 0.8633085f));
				
				terrainTypes.Add(10049);
				terrainPositions.Add(new Vector3( -4.027957f, -11.07212f, GameEngine.m_terrainPositionZ));
				// w is negative here. A quaternion and its negation give the same rotation, so
				// this equals (0, 0, 0.9994991, 0.03164722), about 176.4 degrees about z.
				terrainRotations.Add(new Quaternion( 0f, 0f, -0.9994991f, -0.03164722f));
				
				terrainTypes.Add(10050);
				terrainPositions.Add(new Vector3( 2.971804f, -28.89863f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, 0.06332049f, 0.9979932f));
				
				terrainTypes.Add(10057);
				terrainPositions.Add(new Vector3( 13.74511f, -29.25572f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, -0.140091f, 0.9901386f));

				terrainTypes.Add(10041);
				terrainPositions.Add(new Vector3( 21.89774f, -29.20566f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, -0.126378f, 0.9919822f));
				
				terrainTypes.Add(10013);
				terrainPositions.Add(new Vector3( 59.18538f, -11.90373f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, 0f, 1f));
				
				
				levelSystem.m_terrainTypes.Add(terrainTypes);
				levelSystem.m_terrainPositions.Add(terrainPositions);
				levelSystem.m_terrainRotations.Add(terrainRotations);
				
				bioPrimaryTypes = new List<int>();
				bioPositions = new List<Vector3>();
				bioRotations = new List<Quaternion>();
				
				bioPrimaryTypes.Add( 8002);
				bioPositions.Add( new Vector3( 9.137118f, -24.05125f, GameEngine.m_bioPositionZ));
				bioRotations.Add( new Quaternion( 0f, 0f, 0f, 1f));
				
				bioPrimaryTypes.Add( 8000);
				bioPositions.Add( new Vector3( -25.61245f, -12.6997f, GameEngine.m_bioPositionZ));
				bioRotations.Add( new Quaternion( 0f, 0f, 0f, 1f));
				
				levelSystem.m_bioPrimaryTypes.Add( bioPrimaryTypes);
				levelSystem.m_bioPositions.Add( bioPositions);
				levelSystem.m_bioRotations.Add( bioRotations);
				
				platformTypes = new List<int>();
				platformPositions = new List<Vector3>();
				platformRotations = new List<Quaternion>();
				
				// Level 1 is the first level with a platform, so the second entry of
				// m_platformTypes holds a single item.
				platformTypes.Add( 9502);
				// The platform's z uses m_bioPositionZ, and its x and y are whole numbers rather
				// than the fractional values used elsewhere.
				platformPositions.Add( new Vector3( -20, -7, GameEngine.m_bioPositionZ));
				platformRotations.Add( new Quaternion( 0f, 0f, 0f, 1f));
				
				
				levelSystem.m_platformTypes.Add( platformTypes);
				levelSystem.m_platformPositions.Add( platformPositions);
				levelSystem.m_platformRotations.Add( platformRotations);
				
				
				rescuePositions = new List<Vector3>();
				rescueRotations = new List<Quaternion>();
				
				rescuePositions.Add( new Vector3( 59.85653f, -0.5385461f, GameEngine.m_rescuePositionZ));
				rescueRotations.Add( new Quaternion( 0f, 0f, 0f, 1f));
				
				
				// One rescue point is added per level here, always with the rescue depth constant
				// from GameEngine for z.
				levelSystem.m_rescuePositions.Add( rescuePositions);
				levelSystem.m_rescueRotations.Add( rescueRotations);
				
				levelSystem.m_weathers.Add( 300);

				levelSystem.m_bMissionsCompleted.Add( false);
				
// LEVEL 2
				
				mapWidth = 7; 
				mapHeight = 7;

				levelSystem.m_mapWidths.Add(mapWidth);
				levelSystem.m_mapHeights.Add(mapHeight);
				
				// Level 2 has 12 terrain pieces, against 6 in level 0 and 8 in level 1. Each piece
				// is still one Add on each of the three lists.
				terrainTypes 		= new List<int>();
				terrainPositions 	= new List<Vector3>();
				terrainRotations 	= new List<Quaternion>();
				
				terrainTypes.Add(10049);
				terrainPositions.Add(new Vector3( 40.67631f, -29.8436f, GameEngine.m_terrainPositionZ));			
				terrainRotations.Add(new Quaternion( 0f, 0f, 0.09563646f, 0.9954163f));
				
				terrainTypes.Add(10047);
				terrainPositions.Add(new Vector3( 48.07187f, -29.77387f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, 0.9524258f, 0.3047705f));
				
				terrainTypes.Add(10052);
				terrainPositions.Add(new Vector3( 14.13264f, -29.2297f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, 0f, 1f));
				
				terrainTypes.Add(10059);
				terrainPositions.Add(new Vector3( 23.1385f, -16.55294f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, -0.9823993f, 0.1867929f));
				
				terrainTypes.Add(10057);
				terrainPositions.Add(new Vector3( 29.96598f, -17.86066f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, 0.9616498f, 0.2742805f));
				
				terrainTypes.Add(10062);
				terrainPositions.Add(new Vector3( 30.63639f, -26.95374f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, -0.05401511f, 0.9985402f));
				
				terrainTypes.Add(10046);
				terrainPositions.Add(new Vector3( 31.94589f, -27.66801f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, -0.02228617f, 0.9997517f));
				
				terrainTypes.Add(10048);
				terrainPositions.Add(new Vector3( 42.6918f, -28.86652f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, -0.1341552f, 0.9909604f));
				
				terrainTypes.Add(10055);
				terrainPositions.Add(new Vector3( -11.58855f, -29.13062f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, 0f, 1f));
				
				terrainTypes.Add(10035);
				terrainPositions.Add(new Vector3( -21.3176f, -11.45586f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, -0.08245062f, 0.9965952f));
				
				terrainTypes.Add(10042);
				terrainPositions.Add(new Vector3( -5.979665f, -4.173385f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, -0.1355814f, 0.9907662f));
				
				terrainTypes.Add(10032);
				terrainPositions.Add(new Vector3( 57.6851f, -12.1392f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, 0.05516957f, 0.998477f));
				
				levelSystem.m_terrainTypes.Add(terrainTypes);
				levelSystem.m_terrainPositions.Add(terrainPositions);
				levelSystem.m_terrainRotations.Add(terrainRotations);
				
				bioPrimaryTypes = new List<int>();
				bioPositions = new List<Vector3>();
				bioRotations = new List<Quaternion>();
				
				bioPrimaryTypes.Add( 8000);
				bioPositions.Add( new Vector3( 22.42448f, -25.0827f, GameEngine.m_bioPositionZ));
				bioRotations.Add( new Quaternion( 0f, 0f, 0f, 1f));
				
				bioPrimaryTypes.Add( 8003);
				bioPositions.Add( new Vector3( 63.98009f, 0.07427859f, GameEngine.m_bioPositionZ));
				bioRotations.Add( new Quaternion( 0f, 0f, 0f, 1f));
				
				levelSystem.m_bioPrimaryTypes.Add( bioPrimaryTypes);
				levelSystem.m_bioPositions.Add( bioPositions);
				levelSystem.m_bioRotations.Add( bioRotations);
				
				platformTypes = new List<int>();
				platformPositions = new List<Vector3>();
				platformRotations = new List<Quaternion>();
				
				// Level 2 has no platform, so empty lists keep the indices of levels 3 and 4
				// aligned.
				levelSystem.m_platformTypes.Add( platformTypes);
				levelSystem.m_platformPositions.Add( platformPositions);
				levelSystem.m_platformRotations.Add( platformRotations);
				
				
				rescuePositions = new List<Vector3>();
				rescueRotations = new List<Quaternion>();
				
				rescuePositions.Add( new Vector3( -16.36733f, -0.674953f, GameEngine.m_rescuePositionZ));
				// This is the only rescue rotation here that is not the identity: a small turn of
				// about -6.7 degrees about z.
				rescueRotations.Add( new Quaternion( 0f, 0f, -0.05806706f, 0.9983127f));
				
				
				levelSystem.m_rescuePositions.Add( rescuePositions);
				levelSystem.m_rescueRotations.Add( rescueRotations);

				levelSystem.m_weathers.Add( 100);

				levelSystem.m_bMissionsCompleted.Add( false);

// Level 3
				
				mapWidth = 7; 
				mapHeight = 7;

				levelSystem.m_mapWidths.Add(mapWidth);
				levelSystem.m_mapHeights.Add(mapHeight);
				
				terrainTypes 		= new List<int>();
				terrainPositions 	= new List<Vector3>();
				terrainRotations 	= new List<Quaternion>();
				
				terrainTypes.Add(10035);
				terrainPositions.Add(new Vector3( 2.136904f, -13.95952f, GameEngine.m_terrainPositionZ));			
				terrainRotations.Add(new Quaternion( 0f, 0f, 0.03840068f, 0.9992625f));
				
				terrainTypes.Add(10044);
				terrainPositions.Add(new Vector3( -16.84738f, -10.43796f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, 0.2792253f, 0.9602256f));
				
				terrainTypes.Add(10054);
				terrainPositions.Add(new Vector3( -26.36395f, -29.24539f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, 0f, 1f));
				
				terrainTypes.Add(10063);
				terrainPositions.Add(new Vector3( -15.90398f, -28.50025f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, -0.4071142f, 0.9133773f));
				
				terrainTypes.Add(10059);
				terrainPositions.Add(new Vector3( -2.079898f, -29.92894f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, 0f, 1f));
				
				terrainTypes.Add(10007);
				terrainPositions.Add(new Vector3( 52.81907f, -15.1542f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, 0.3179309f, 0.9481139f));
				
				// The same terrain type may appear more than once in a level; 10054 is placed at
				// two positions in level 3. 10057 also appears twice.
				terrainTypes.Add(10054);
				terrainPositions.Add(new Vector3( 35.10928f, -22.2083f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, 0.09853672f, 0.9951335f));

				terrainTypes.Add(10056);
				terrainPositions.Add(new Vector3( 23.99777f, -28.10113f, GameEngine.m_terrainPositionZ));
				// w is slightly negative here. Negated, the quaternion is (0, 0, -0.9994773,
				// 0.0323298), which is close to a half turn about z.
				terrainRotations.Add(new Quaternion( 0f, 0f, 0.9994773f, -0.0323298f));
				
				terrainTypes.Add(10057);
				terrainPositions.Add(new Vector3( 41.8177f, -8.161899f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, 0f, 1f));
				
				terrainTypes.Add(10057);
				terrainPositions.Add(new Vector3( 26.32127f, -4.036657f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, -0.1663692f, 0.9860635f));
				
				levelSystem.m_terrainTypes.Add(terrainTypes);
				levelSystem.m_terrainPositions.Add(terrainPositions);
				levelSystem.m_terrainRotations.Add(terrainRotations);
				
				bioPrimaryTypes = new List<int>();
				bioPositions = new List<Vector3>();
				bioRotations = new List<Quaternion>();
				
				bioPrimaryTypes.Add( 8003);
				bioPositions.Add( new Vector3( 48.63691f, -2.123576f, GameEngine.m_bioPositionZ));
				bioRotations.Add( new Quaternion( 0f, 0f, 0f, 1f));
				
				bioPrimaryTypes.Add( 8002);
				bioPositions.Add( new Vector3( 33.86f, -16.48927f, GameEngine.m_bioPositionZ));
				bioRotations.Add( new Quaternion( 0f, 0f, 0f, 1f));
				
				levelSystem.m_bioPrimaryTypes.Add( bioPrimaryTypes);
				levelSystem.m_bioPositions.Add( bioPositions);
				levelSystem.m_bioRotations.Add( bioRotations);
				
				platformTypes = new List<int>();
				platformPositions = new List<Vector3>();
				platformRotations = new List<Quaternion>();
				
				platformTypes.Add( 9501);
				// The platform shares x = 33.86 with the second bio entry above it, and it again
				// uses the bio depth for z.
				platformPositions.Add( new Vector3( 33.86f, 7, GameEngine.m_bioPositionZ));
				platformRotations.Add( new Quaternion( 0f, 0f, 0f, 1f));
				
				
				levelSystem.m_platformTypes.Add( platformTypes);
				levelSystem.m_platformPositions.Add( platformPositions);
				levelSystem.m_platformRotations.Add( platformRotations);
				
				
				rescuePositions = new List<Vector3>();
				rescueRotations = new List<Quaternion>();
				
				rescuePositions.Add( new Vector3( 28.37297f, -2.161648f, GameEngine.m_rescuePositionZ));
				rescueRotations.Add( new Quaternion( 0f, 0f, 0f, 1f));
				
				
				levelSystem.m_rescuePositions.Add( rescuePositions);
				levelSystem.m_rescueRotations.Add( rescueRotations);

				levelSystem.m_weathers.Add( 200);

				levelSystem.m_bMissionsCompleted.Add( false);

// LEVEL 4
				
				mapWidth = 9;
				// Level 4 is the larger map and has the most terrain pieces in this method, 14.
				mapHeight = 9;
				
				levelSystem.m_mapWidths.Add(mapWidth);
				levelSystem.m_mapHeights.Add(mapHeight);
				
				terrainTypes 		= new List<int>();
				terrainPositions 	= new List<Vector3>();
				terrainRotations 	= new List<Quaternion>();
				
				terrainTypes.Add(10033);
				terrainPositions.Add(new Vector3( 7.37603f, -11.04267f, GameEngine.m_terrainPositionZ));			
				terrainRotations.Add(new Quaternion( 0f, 0f, 0.04085035f, 0.9991653f));
				
				terrainTypes.Add(10071);
				terrainPositions.Add(new Vector3( 10.24798f, -28.05363f, GameEngine.m_terrainPositionZ));
				// Negated, this is (0, 0, -0.4108158, 0.9117184), about -48.5 degrees about z.
				terrainRotations.Add(new Quaternion( 0f, 0f, 0.4108158f, -0.9117184f));
				
				terrainTypes.Add(10055);
				terrainPositions.Add(new Vector3( 31.25991f, -28.58935f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f,  0f, 0f, 1f));
				
				terrainTypes.Add(10057);
				terrainPositions.Add(new Vector3( 5.152692f, -28.75842f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, 0f, 1f));
				
				// 10057 is used three times in level 4 and 10049 twice, each time with its own
				// position and rotation.
				terrainTypes.Add(10057);
				terrainPositions.Add(new Vector3( 70.33278f, -25.73326f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, -0.8744555f, 0.4851058f));
				
				terrainTypes.Add(10056);
				terrainPositions.Add(new Vector3( 40.36702f, -10.91078f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f,  0f, -0.9203298f, 0.3911433f));
				
				terrainTypes.Add(10053);
				terrainPositions.Add(new Vector3( 63.8251f, -29.39364f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f,  0f, 0f, 1f));
				
				terrainTypes.Add(10045);
				terrainPositions.Add(new Vector3( 35.3535f, -3.275026f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, -0.3348709f, 0.942264f));

				terrainTypes.Add(10049);
				terrainPositions.Add(new Vector3( 41.69024f, -4.576961f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f,  0f, 0.1791664f, 0.9838188f));
				
				terrainTypes.Add(10049);
				terrainPositions.Add(new Vector3( 14.44454f, -29.69015f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, 0.996567f, 0.08279071f));
				
				terrainTypes.Add(10057);
				terrainPositions.Add(new Vector3( 13.4056f, 1.726079f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, -0.3574563f, 0.9339299f));
				
				terrainTypes.Add(10063);
				terrainPositions.Add(new Vector3( -4.231111f, -2.858141f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, 0.6008903f, 0.7993315f));
				
				terrainTypes.Add(10068);
				terrainPositions.Add(new Vector3( -29.3169f, -27.98257f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f,  0f, 0.293058f, 0.9560947f));
				
				terrainTypes.Add(10059);
				terrainPositions.Add(new Vector3( -32.02523f, -29.14328f, GameEngine.m_terrainPositionZ));
				terrainRotations.Add(new Quaternion( 0f, 0f, 0f, 1f));
				
				levelSystem.m_terrainTypes.Add(terrainTypes);
				levelSystem.m_terrainPositions.Add(terrainPositions);
				levelSystem.m_terrainRotations.Add(terrainRotations);
				
				bioPrimaryTypes = new List<int>();
				bioPositions = new List<Vector3>();
				bioRotations = new List<Quaternion>();
				
				bioPrimaryTypes.Add( 8003);
				bioPositions.Add( new Vector3( 40.79733f, -1.719805f, GameEngine.m_bioPositionZ));
				bioRotations.Add( new Quaternion( 0f, 0f, 0f, 1f));
				
				bioPrimaryTypes.Add( 8000);
				bioPositions.Add( new Vector3( 12.12312f, -25.99968f, GameEngine.m_bioPositionZ));
				bioRotations.Add( new Quaternion( 0f, 0f, 0f, 1f));
				
				levelSystem.m_bioPrimaryTypes.Add( bioPrimaryTypes);
				levelSystem.m_bioPositions.Add( bioPositions);
				levelSystem.m_bioRotations.Add( bioRotations);
				
				platformTypes = new List<int>();
				platformPositions = new List<Vector3>();
				platformRotations = new List<Quaternion>();
				
				// Empty platform lists again keep level 4 aligned with the other per-level lists.
				levelSystem.m_platformTypes.Add( platformTypes);
				levelSystem.m_platformPositions.Add( platformPositions);
				levelSystem.m_platformRotations.Add( platformRotations);
				
				
				rescuePositions = new List<Vector3>();
				rescueRotations = new List<Quaternion>();
				
				// The rescue point sits near x = 0 with the identity rotation. The previous rescue
				// points in this method are spread along x from about -16 to 60.
				rescuePositions.Add( new Vector3( -0.6987157f, -0.3546543f, GameEngine.m_rescuePositionZ));
				rescueRotations.Add( new Quaternion( 0f, 0f, 0f, 1f));
				
				
				levelSystem.m_rescuePositions.Add( rescuePositions);
				levelSystem.m_rescueRotations.Add( rescueRotations);

				levelSystem.m_weathers.Add( 300);

				// This is the last entry. When levelSystem starts with empty lists, each list
				// touched here holds five items after the call, one per level.
				levelSystem.m_bMissionsCompleted.Add( false);
			}
}
