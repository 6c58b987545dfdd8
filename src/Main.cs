/*
 * Runs the whole game loop for a single-player platformer, with every screen and every play state
 * held in fields of one class. Update works as a chain of flag-driven sections: start screen,
 * storage load, main menu, level select, how-to-play, play with its pause, success and failure
 * menus, and exit. Draw renders whichever screens those flags enable, in layers. During play, the
 * level's solid art and every block the player places are rendered into levelRenderTarget and read
 * back into levelRenderTargetPixelData, and the physics calls use that array as the collision
 * mask. currentLevel and levelRating are the values written to and read from the save file.
 */
#region Using Statements

using System;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Storage;
using WindowsGame2;

#endregion


namespace Block_Jump__XBOX_360_
{
	#region Game Class
	/// <summary>
	/// All state is kept in fields and shared by every branch of Update and Draw. A flag set by one
	/// section, such as a menu toggle or mainMenuControls, is usually cleared only by the section
	/// that leaves that screen, so several sections can run in the same frame.
	/// </summary>
	public class Main : Microsoft.Xna.Framework.Game
	{
		#region Initialization
		GraphicsDeviceManager graphics;
		/// <summary>
		/// menuBatch draws screen-space menus and overlays. spriteBatch draws the world under the
		/// camera matrix and is also used inside Update to paint levelRenderTarget.
		/// drawingModeBatch draws the block-placement cursor.
		/// </summary>
		SpriteBatch menuBatch;
		SpriteBatch spriteBatch;
		SpriteBatch drawingModeBatch;
		SpriteBatch objectBatch;

		//screen resolution
		private static int SCREEN_WIDTH = 1280;
		/// <summary>
		/// 1280 by 720 matches the literal rectangles used for the loading screen and the
		/// drawing-mode overlay, and the 1232 right bound used for movement (1280 minus a 48 pixel
		/// margin, the same as the left bound).
		/// </summary>
		private static int SCREEN_HEIGHT = 720;

		//starts the Camera class
		Camera camera = new Camera();

		//controls for various menus, custom classes
		bool pressOption = false;
		/// <summary>
		/// pressOption, just above, is raised whenever a menu returns a nonzero choice and is
		/// cleared once Start is released. While it is raised, the flag, failure and pause-menu
		/// checks are skipped, so one button press cannot act on two screens.
		/// </summary>
		Main_Menu.MainMenu mainMenu = new Main_Menu.MainMenu();
		/// <summary>
		/// Update treats the value as a screen code: 0 main menu shown, 1 a level is being played,
		/// 2 level select chosen, 3 how-to-play chosen, 4 exit.
		/// </summary>
		int mainMenuControls = 0;
		Pause_Menu.PauseMenu pauseMenu = new Pause_Menu.PauseMenu();
		int pauseMenuControls = 0;
		/// <summary>
		/// Each menu's Toggle flag makes Draw show that overlay and keeps its controls polled.
		/// While the success or failure toggle is set, the auto-pause in play cannot open the pause
		/// menu.
		/// </summary>
		bool pauseMenuToggle = false;
		Success_Menu.SuccessMenu successMenu = new Success_Menu.SuccessMenu();
		int successMenuControls = 0;
		bool successMenuToggle = false;
		Failure_Menu.FailureMenu failureMenu = new Failure_Menu.FailureMenu();
		int failureMenuControls = 0;
		bool failureMenuToggle = false;
		Level_Select.LevelSelect levelSelectMenu = new Level_Select.LevelSelect();
		/// <summary>
		/// -1 means no level has been picked from level select. Otherwise it is the zero-based
		/// index of the level being played whenever levelSelected is true.
		/// </summary>
		int levelSelectMenuControls = -1;
		bool levelSelectMenuToggle = false;
		/// <summary>
		/// Selects which index addresses solidLayers, flyPadLayers and levelRating during play:
		/// currentLevel - 1 when false, levelSelectMenuControls when true.
		/// </summary>
		bool levelSelected = false;

		//how to play screens
		Texture2D[] howToPlayScreen = new Texture2D[2];
		/// <summary>
		/// Always holds one of the two howToPlayScreen textures. Update compares references against
		/// the array entries to know which page is shown.
		/// </summary>
		Texture2D drawHowToPlayScreen;
		bool howToPlayScreenToggle = false;
		/// <summary>
		/// Latch for the shoulder buttons. It is set on a page flip and cleared only when both
		/// shoulders are up, so holding a shoulder flips the page once.
		/// </summary>
		bool howToPlayButtonCheck = false;

		//storage variables
		IAsyncResult result;
		/// <summary>
		/// result is reused for the device selector and then for each container open. Every open is
		/// paired with EndOpenContainer and a Dispose before the next open.
		/// </summary>
		StorageDevice device;
		StorageContainer container;

		//start screen
		Texture2D startScreenBG;
		Texture2D startScreenPressStart;
		Texture2D startScreenSaveDisabled;
		/// <summary>
		/// The game starts on the start screen. signedIn false makes both the storage load and the
		/// level save skip, and Draw then shows the save-disabled image.
		/// </summary>
		bool startScreenToggle = true;
		bool signedIn = true;
		/// <summary>
		/// On the signed-out path, Start must be seen released before a later press counts, so the
		/// press that chose the controller does not also dismiss the screen.
		/// </summary>
		bool pressStartCheck = false;

		//game saving
		public struct SaveGameData
		{
			/// <summary>
			/// Serialized with XmlSerializer, which reads and writes the public fields; savedLevel
			/// holds currentLevel and savedLevelRatings holds the levelRating array.
			/// </summary>
			public int savedLevel;
			public int[] savedLevelRatings;

			//contructor, sets up arrays
			public SaveGameData(int Count)
			{
				// Only this constructor allocates the array. The parameterless new SaveGameData()
				// used for data below leaves savedLevelRatings null and savedLevel 0, which is why
				// the load code checks for null before copying ratings.
				savedLevel = 0;
				// 40 slots, one per level, the same length as levelRating.
				savedLevelRatings = new int[40];
			}
		}

		//misc variables to check for memory unit removal
		SaveGameData data = new SaveGameData();
		/// <summary>
		/// Latches the first time the storage device is seen disconnected, so the notice is raised
		/// once and later saves are skipped.
		/// </summary>
		bool MURemoved = false;
		bool MURemovedScreenToggle = false;
		/// <summary>
		/// Which overlay to restore after the notice is dismissed: 1 pause, 2 success, 3 failure, 0
		/// none.
		/// </summary>
		int rememberScreen = 0;
		/// <summary>
		/// While true, the Start press that dismissed the notice cannot also trigger the
		/// auto-pause. It is cleared when Start is released.
		/// </summary>
		bool pauseMenuError = false;
		Texture2D loadingScreen;
		Texture2D MURemovedScreen;

		//sets up rendertarget in order to set up tilemap collision
		RenderTarget2D levelRenderTarget;
		/// <summary>
		/// One Color per pixel of levelRenderTarget, row by row, Width * Height long. It is rebuilt
		/// with GetData each time the target is redrawn, and the physics checks read it rather than
		/// the texture.
		/// </summary>
		Color[] levelRenderTargetPixelData;
		Texture2D levelBound;

		//check if block is valid placement spot
		bool validPosition;

		//transparent overlay screen drawn when paused or game end.
		Texture2D alphaLayer;

		//text to keep track of block count
		SpriteFont blockCountFont;
		/// <summary>
		/// Blocks the player may still place in this level. It is reset from the level data on each
		/// load or restart, and Draw shows it in red at 0.
		/// </summary>
		int blockCount;

		//camera movement variables
		double cameraSpeed = 0.5;
		/// <summary>
		/// cameraSpeed starts at 0.5 and rises by 0.1 every 6 seconds of play, counted by
		/// cameraTimer. Both are reset to these values on every level start, restart, success and
		/// failure.
		/// </summary>
		double cameraTimer = 0;

		//classes for storing layers, properties of the player and its animation
		Physics.PhysicsEngine physicsEngine = new Physics.PhysicsEngine();
		Player.PlayerProperties player = new Player.PlayerProperties();
		/// <summary>
		/// When true, the wall-climbing block in Update is skipped for this frame.
		/// </summary>
		bool cornerJump = false;
		double wallJumpTimer = 0;
		Player.Animations playerAnimation = new Player.Animations();
		/// <summary>
		/// 0 means facing left and 1 means facing right. It picks the idle and climb frame set and
		/// which wall check applies.
		/// </summary>
		int faceDirection = 0;
		/// <summary>
		/// Frame indices and timers for the idle and walk animations, advanced in the animation
		/// timing section of Update.
		/// </summary>
		int LIdleTimer = 0, LIdleCounter = 0, LWalkCounter = 0, RIdleTimer = 0, RIdleCounter = 0, RWalkCounter = 0;
		/// <summary>
		/// Milliseconds gathered toward the next 15 ms animation tick.
		/// </summary>
		double FPSCounter = 0;

		//levels, fly pads, etc.
		Levels.LevelProperties levelProperties = new Levels.LevelProperties();
		List<Levels.SolidLayer> solidLayers = new List<Levels.SolidLayer>();
		List<Levels.FlyPadLayer> flyPadLayers = new List<Levels.FlyPadLayer>();
		Vector2 flagPosition;
		Texture2D flagTexture;
		Color[] flagPixelData;
		bool levelPassed = false;
		/// <summary>
		/// Index of the next level to start from the main menu. Starting a level increments it, so
		/// while playing that way the running level is currentLevel - 1.
		/// </summary>
		int currentLevel = 0;
		/// <summary>
		/// Seconds spent in the current attempt, passed to setLevelRating when the flag is reached.
		/// </summary>
		double scoreTimer = 0;
		/// <summary>
		/// 0 means the level has no rating yet. The flag code keeps the smaller of the stored and
		/// the new rating, and the main menu counts ratings 1 to 4 as completed levels.
		/// </summary>
		int[] levelRating = new int[40];

		//drawing mode variables, blocks, properties of the block, stone and sticky
		bool drawingMode = false;
		/// <summary>
		/// 0 means the trigger is free to toggle, 1 means drawing mode was just entered, and 2
		/// means it was just left. Any value other than 0 blocks toggling until the trigger reads
		/// exactly 0.
		/// </summary>
		int drawingModeCheck = 0;
		int solidificationCheck = 0;
		/// <summary>
		/// Index into drawingBlocks of the cursor block; only index 0 is selected in the code here.
		/// </summary>
		int drawBlockType = 0;
		/// <summary>
		/// Pixels the cursor moves per Update on each stick axis pushed past half way.
		/// </summary>
		int drawBlockSpeed = 6;
		Drawing_Mode.DrawingBlock drawingBlockProperties = new Drawing_Mode.DrawingBlock();
		List<Drawing_Mode.DrawingBlock> drawingBlocks = new List<Drawing_Mode.DrawingBlock>();
		/// <summary>
		/// Blocks placed in the current attempt. It is cleared on each restart, next level and
		/// return to the main menu, and every entry is painted into levelRenderTarget whenever the
		/// collision mask is rebuilt.
		/// </summary>
		List<Drawing_Mode.DrawingBlock> solidifiedBlocks = new List<Drawing_Mode.DrawingBlock>();
		Drawing_Mode.DrawingBlock solidifiedSolidBlock = new Drawing_Mode.DrawingBlock();
		List<Vector2> tempSolidPosition = new List<Vector2>();

		//sound effects
		SoundEffect menuSelectionSFX;
		SoundEffect buttonPressSFX;
		SoundEffect playerJumpSFX;
		SoundEffect drawBlockSFX;

		//game save request or gamestart check
		bool GameSaveRequested = false;
		bool MUSelected = false;
        /// <summary>
        /// Makes the storage-disabled message box show at most once.
        /// </summary>
        bool NoMUSelectedConfirmed = false;
		/// <summary>
		/// Limits saving to once per visit to the success screen. Each success-menu choice except
		/// Buy clears it again.
		/// </summary>
		bool gameSaved = false;
		/// <summary>
		/// Stays true until the storage selection finishes or is given up on. The play and
		/// storage-notice code runs only once it is false.
		/// </summary>
		bool gameStart = true;

		//profile switch check
		PlayerIndex playerIndex;
		bool topCollision = false;
		bool setController = false;
		bool levelSelectError = false;
		/// <summary>
		/// Once a signed-out player has pressed Start to continue, this stops the sign-out check
		/// from sending them back to the start screen.
		/// </summary>
		bool profileSignOutCheck = false;
		bool fullLastLevel = false;

		//buy button texture
		Texture2D buyNowButton;
		#endregion


		public Main()
		{
			//dictates if the game is fixed step (60hz = 16.6ms) or unlimited timestep
			graphics = new GraphicsDeviceManager(this);
			// Content paths used below are relative to this folder.
			Content.RootDirectory = "Content";
			// The Guide and Gamer.SignedInGamers calls used throughout need the gamer services
			// component registered.
			Components.Add(new GamerServicesComponent(this));

			//graphical resolution setup
			graphics.PreferredBackBufferWidth = SCREEN_WIDTH;
			graphics.PreferredBackBufferHeight = SCREEN_HEIGHT;
			// With a variable time step, ElapsedGameTime differs from frame to frame, which is why
			// camera rise, horizontal speed and timers are scaled by it.
			IsFixedTimeStep = false;
		}


		#region Initialize/Load/Update/Draw
		protected override void Initialize()
		{
			base.Initialize();
		}


		protected override void LoadContent()
		{
			//Create a new SpriteBatch, which can be used to draw textures.
			menuBatch = new SpriteBatch(GraphicsDevice);
			spriteBatch = new SpriteBatch(GraphicsDevice);
			drawingModeBatch = new SpriteBatch(GraphicsDevice);
			objectBatch = new SpriteBatch(GraphicsDevice);

			//set up level data and drawing blocks for drawing mode
			levelProperties.LoadLevels(solidLayers, flyPadLayers);
			// Level layers must be filled before any code indexes solidLayers or flyPadLayers.
			// LoadDefaultData also runs player.LoadFrames, which the next lines depend on.
			drawingBlockProperties.PrepareDrawingBlocks(Content, drawingBlocks);
			LoadDefaultData();

			//adding in player textures
			player.PlayerHatTexture = playerAnimation.playerLeftIdle[0].PlayerHatTexture;
			player.PlayerBodyTexture = playerAnimation.playerLeftIdle[0].PlayerBodyTexture;
			player.PlayerArmsTexture = playerAnimation.playerLeftIdle[0].PlayerArmsTexture;
			player.PlayerFeetTexture = playerAnimation.playerLeftIdle[0].PlayerFeetTexture;

			//player position setup
			player.PlayerHatPosition = levelProperties.setPlayerStartPosition(currentLevel);
			player.SyncPlayerPositions();

			//initial velocities
			player.PlayerHorizontalVelocity = 2;
			// A horizontal velocity of 2 becomes the per-frame step through bumper in Update.
			player.PlayerVerticalVelocity = 0;
			player.PlayerAcceleration = 20;

			//camera position setup
			camera.CameraPosition = levelProperties.setCameraStartPosition(currentLevel);

			LoadDefaultData();
		}


		protected override void UnloadContent()
		{
		}


		/// <summary>
		/// Besides reading input, Update performs level loads, draws the loading screen and
		/// rebuilds the collision render target synchronously, so those frames take longer than
		/// usual.
		/// </summary>
		protected override void Update(GameTime gameTime)
		{
			#region Update Functions
			base.Update(gameTime);

			#region Start Screen
			if (startScreenToggle == true)
			{
				GamePadState gamePadStartState = default(GamePadState);

				//the controller that presses start becomes the player's controller
				for (int i = 0; i < 4; i++)
				{
					if (GamePad.GetState((PlayerIndex)i).Buttons.Start == ButtonState.Pressed)
					{
						PlayerController.SetPlayerIndex(PlayerControllerIndex.One, (PlayerIndex)i);
						gamePadStartState = GamePad.GetState(PlayerController.GetPlayerIndex(PlayerControllerIndex.One));
						playerIndex = PlayerController.GetPlayerIndex(PlayerControllerIndex.One);
						setController = true;
					}
				}

				// No signed-in gamer on the chosen pad means the game continues with saving
				// disabled, after a fresh Start press.
				if (Gamer.SignedInGamers[playerIndex] == null && setController == true)
				{
					signedIn = false;

					//press start to begin the game without signing in if signed out
					if (gamePadStartState.Buttons.Start == ButtonState.Released)
					{
						pressStartCheck = true;
					}
					if (gamePadStartState.Buttons.Start == ButtonState.Pressed &&
						pressStartCheck == true)
					{
						startScreenToggle = false;
					}
				}
				else
				{
					// A signed-in player leaves the start screen on the same frame the controller
					// is chosen.
					if (setController == true)
					{
						startScreenToggle = false;
					}
				}
			}
			#endregion

			else if (startScreenToggle == false)
			{
				// Read once per frame from the chosen pad, so every later section sees the same
				// button snapshot.
				GamePadState gamePadState = GamePad.GetState(playerIndex);

				#region Game Start Save Load
				//checks for storage device and then attempts to load stored level data
				if (gameStart == true && signedIn == true)
				{
					// The selector and the message box are only requested while the Guide is
					// hidden and no request is pending. The try/catch covers a selector that
					// cannot be shown.
					if (Guide.IsVisible == false && GameSaveRequested == false)
					{
						if (MUSelected == false)
                        {
                            try
                            {
                                //opens up storage device
                                MUSelected = true;
                                GameSaveRequested = true;
                                result = StorageDevice.BeginShowSelector(playerIndex, null, null);
                            }
                            catch
                            {
                                GameSaveRequested = false;
                            }
                        }
                        //signs out player, sets up default data
                        else if (MUSelected == true)
                        {
                            // Reached when MUSelected is set but no request is pending, because
                            // the selector call threw or the load below failed. The message is
                            // shown once, and gameStart and signedIn are cleared so play begins
                            // with storage disabled.
                            if (NoMUSelectedConfirmed == false)
                            {
                                try
                                {
                                    NoMUSelectedConfirmed = true;

                                    //message that tells the player that loading and saving are disabled
                                    List<string> choices = new List<string>();
                                    choices.Add("OK");

                                    Guide.BeginShowMessageBox("Loading and Auto-Save Disabled!", "No hard drive or memory unit selected." + Environment.NewLine +
                                    Environment.NewLine + "Loading and auto-save feature disabled!", choices, 0, MessageBoxIcon.Alert, null, null);

                                    gameStart = false;
                                    signedIn = false;
                                }
                                catch
                                {
                                    gameStart = true;
                                }
                            }
                        }
					}

					//once storage device selection is completed
					if (GameSaveRequested == true && result.IsCompleted == true)
					{
						try
						{
							device = StorageDevice.EndShowSelector(result);

							// Loading runs only for a device that is present and connected.
							if (device != null && device.IsConnected == true)
							{
								try
								{
									//loads in game save file
									result = device.BeginOpenContainer("Block Jump", null, null);
									// WaitOne stalls this Update until the container is open.
									result.AsyncWaitHandle.WaitOne();

									container = device.EndOpenContainer(result);
									result.AsyncWaitHandle.Close();

									string fileName = "blockJump.sav";

									// With no save file yet, data keeps its earlier values:
									// savedLevel 0 and null ratings on a first run.
									if (!container.FileExists(fileName))
									{
										container.Dispose();
									}
									else
									{
										Stream stream = container.OpenFile(fileName, FileMode.Open);
										XmlSerializer serializer = new XmlSerializer(typeof(SaveGameData));

										//reads data from file
										data = (SaveGameData)serializer.Deserialize(stream);

										stream.Close();
										container.Dispose();
									}

									//sets up where the game left off at
									if (data.savedLevelRatings != null)
									{
										// From here on, levelRating and data.savedLevelRatings are
										// the same array object.
										levelRating = data.savedLevelRatings;
									}
									currentLevel = data.savedLevel;


									// The second open creates an empty save file if none exists,
									// so the write below always has a file to replace.
									result = device.BeginOpenContainer("Block Jump", null, null);
									result.AsyncWaitHandle.WaitOne();

									container = device.EndOpenContainer(result);
									result.AsyncWaitHandle.Close();

									fileName = "blockJump.sav";

									if (!container.FileExists(fileName))
									{
										// Create the file.
										Stream stream = container.CreateFile(fileName);

										stream.Close();
									}
									container.Dispose();


									// The loaded or default progress is written back at once, so
									// after the first successful start the file always holds valid
									// XML.
									data.savedLevel = currentLevel;
									data.savedLevelRatings = levelRating;

									//saves game
									result = device.BeginOpenContainer("Block Jump", null, null);
									result.AsyncWaitHandle.WaitOne();

									container = device.EndOpenContainer(result);
									result.AsyncWaitHandle.Close();

									fileName = "blockJump.sav";

									// The old file is deleted before CreateFile so the new XML
									// replaces it completely.
									if (container.FileExists(fileName))
										container.DeleteFile(fileName);

									Stream streamSave = container.CreateFile(fileName);

									XmlSerializer serializerSave = new XmlSerializer(typeof(SaveGameData));
									serializerSave.Serialize(streamSave, data);

									streamSave.Close();
									container.Dispose();

									// Only a load that gets this far ends the start-up phase.
									gameStart = false;
								}
								catch
								{

								}

								// If anything above threw, gameStart is still true while
								// GameSaveRequested is now false and MUSelected is true. On the
								// next frame the storage-disabled message branch runs and play
								// continues without saving.
								GameSaveRequested = false;
							}
						}
						catch
						{
							GameSaveRequested = false;
						}
					}
				}
				#endregion

				// Reached only once start-up storage handling has finished.
				if (gameStart == false)
				{

					#region Memory Unit Removed while Playing
					//memory unit removed screen
					if (signedIn == true && device.IsConnected == false && MURemoved == false)
					{
						if (pauseMenuToggle == true)
						{
							rememberScreen = 1;
						}
						else if (successMenuToggle == true)
						{
							rememberScreen = 2;
						}
						else if (failureMenuToggle == true)
						{
							rememberScreen = 3;
						}

						MURemoved = true;
						MURemovedScreenToggle = true;
						pauseMenuToggle = false;
						successMenuToggle = false;
						failureMenuToggle = false;
					}

					//remembers which menu screen was left off from
					if (MURemovedScreenToggle == true && gamePadState.Buttons.Start == ButtonState.Pressed)
					{
						MURemovedScreenToggle = false;
						pauseMenuError = true;

						if (rememberScreen == 1)
						{
							pauseMenuToggle = true;
						}
						else if (rememberScreen == 2)
						{
							successMenuToggle = true;
						}
						else if (rememberScreen == 3)
						{
							failureMenuToggle = true;
						}

						pressOption = false;
					}

					//smoother pausing
					if (gamePadState.Buttons.Start == ButtonState.Released)
					{
						pauseMenuError = false;
					}
					#endregion
				}

				#region Select Levels Buy
				//in trial mode
				if (Guide.IsTrialMode == true)
				{
					//opens up buy menu if level selected is after trial, opens up marketplace app
					if (currentLevel > 8 || levelSelectMenuControls > 8)
					{
						if (!Guide.IsVisible)
						{
							if (CanPlayerBuyGame(playerIndex))
							{
								Guide.ShowMarketplace(playerIndex);
							}
							else
							{
								Guide.ShowSignIn(1, true);
							}
						}
					}
				}
				#endregion

				#region Other Button Resets
				//resets level control after exiting out
				if (levelSelectMenuControls == currentLevel)
				{
					levelSelected = false;
				}

				//stops any accidental button pressing from the start screen in the beginning
				if (gamePadState.Buttons.Start == ButtonState.Released)
				{
					pressOption = false;
				}

				//checks for player sign out
				if (profileSignOutCheck == false)
				{
					if (Gamer.SignedInGamers[playerIndex] == null && setController == true)
					{
						startScreenToggle = true;
						signedIn = false;

						//press start to begin the game without signing in if signed out
						if (gamePadState.Buttons.Start == ButtonState.Released)
						{
							pressStartCheck = true;
						}
						if (gamePadState.Buttons.Start == ButtonState.Pressed &&
							pressStartCheck == true)
						{
							startScreenToggle = false;
							profileSignOutCheck = true;
						}
					}
					else
					{
						if (setController == true)
						{
							startScreenToggle = false;
						}
					}
				}
				#endregion

				#region Main Menu, Levels, How to Play, Saving Data
				// Runs every frame the main menu is up, and is skipped while the storage notice is
				// shown.
				if (MURemovedScreenToggle == false && mainMenuControls == 0)
				{
					//sets up which level to play on once user re-launches the game
					for (int i = 0; i <= 39; i++)
					{
						if (levelRating[i] == 1 || levelRating[i] == 2 || levelRating[i] == 3 || levelRating[i] == 4)
						{
							currentLevel = i + 1;
						}
					}

					//if game is in trial mode, after path, don't save the data
					if (Guide.IsTrialMode == true)
					{
						if (currentLevel >= 6)
						{
							fullLastLevel = true;
							currentLevel = 6;
						}
					}

					failureMenuToggle = false;

					mainMenu.AnimateMainMenu(gameTime);
					// Returns 0 while nothing is chosen, otherwise the screen code stored in
					// mainMenuControls.
					mainMenuControls = mainMenu.MenuControls(playerIndex);

					scoreTimer = 0;

					#region Check A Pressing
					//button A press reset for easy selection
					if (gamePadState.Buttons.A == ButtonState.Pressed)
					{
						// Pressing A lets the menu object reset its own selection latch.
						mainMenu.ResetSelectionCheck();
					}
					#endregion

					#region Level 1 Start
					// Starts the level at index currentLevel and then increments currentLevel, so
					// it is played as currentLevel - 1.
					if (mainMenuControls == 1)
					{
						levelPassed = false;

						cameraSpeed = 0.5;
						cameraTimer = 0;

						#region Loading Screen
						// The loading screen is drawn and presented from inside Update so it is
						// visible during the synchronous load that follows.
						spriteBatch.Begin();
						spriteBatch.Draw(loadingScreen, new Rectangle(0, 0, 1280, 720), Color.White);
						spriteBatch.End();

						GraphicsDevice.Present();
						#endregion

						levelSelected = false;
						levelSelectMenuControls = -1;

						#region Level 1 Full Mode
						//if game is in full mode, caps the level at the last one
						if (Guide.IsTrialMode == false)
						{
							if (currentLevel >= 39)
							{
								currentLevel = 39;
							}
						}
						#endregion

						drawingMode = false;
						player.PlayerVerticalVelocity = 0;

						//plays the level
						levelProperties.setLevel(Content, solidLayers, flyPadLayers, currentLevel, false);

						// The previous level's target is disposed before a new one is created at
						// this level's size.
						if (levelRenderTarget != null)
						{
							levelRenderTarget.Dispose();
						}

						levelProperties.playLevelMusic(Content, currentLevel);

						//sets up textures and frames
						LoadDefaultData();

						//sets up the player at default level position
						player.PlayerHatPosition = levelProperties.setPlayerStartPosition(currentLevel);
						player.SyncPlayerPositions();

						blockCount = levelProperties.setBlockCount(currentLevel);
						flagPosition = levelProperties.setFlagPosition(currentLevel);

						//sets the camera to the default level position
						camera.CameraPosition = levelProperties.setCameraStartPosition(currentLevel);

						//sets up the render target for drawing on level bounds
						levelRenderTarget = new RenderTarget2D(GraphicsDevice, solidLayers[currentLevel].SolidLayerTexture.Width, solidLayers[currentLevel].SolidLayerTexture.Height);
						GraphicsDevice.SetRenderTarget(levelRenderTarget);
						GraphicsDevice.Clear(Color.Transparent);

						spriteBatch.Begin();

						if (solidLayers[currentLevel] != null)
						{
							spriteBatch.Draw(solidLayers[currentLevel].SolidLayerTexture,
								new Rectangle(0, 0, solidLayers[currentLevel].SolidLayerTexture.Width, solidLayers[currentLevel].SolidLayerTexture.Height), Color.White);
						}

						spriteBatch.End();

						// The target must be unset before GetData can read it back.
						GraphicsDevice.SetRenderTarget(null);

						levelRenderTargetPixelData = new Color[levelRenderTarget.Width * levelRenderTarget.Height];

						levelRenderTarget.GetData<Color>(levelRenderTargetPixelData);

						currentLevel++; //moves to next level
					}
					#endregion

					#region Level Select
					if (mainMenuControls == 2)
					{
						levelSelectMenuToggle = true;
						// Opens level select with its options reset. mainMenuControls stays 2, so
						// the main menu section stops running.
						levelSelectMenu.OptionsReset();
					}
					#endregion

					#region How to Play
					if (mainMenuControls == 3)
					{
						howToPlayScreenToggle = true;
						// The how-to-play screens always open on the first page.
						drawHowToPlayScreen = howToPlayScreen[0];
					}
					#endregion

					#region A Button Press
					if (mainMenuControls != 0)
					{
						// Raised for any choice, so the press that picked it cannot act on the
						// next screen.
						pressOption = true;
					}
					#endregion
				}
				#endregion

				#region Level Select Page
				if (levelSelectMenuToggle == true)
				{
					// Returns -1 until a level is picked, otherwise that level's index.
					// currentLevel is passed so the menu can limit the choice.
					levelSelectMenuControls = levelSelectMenu.MenuControls(currentLevel, playerIndex);

					#region Return to Previous Screen
					if (gamePadState.Buttons.B == ButtonState.Pressed)
					{
						buttonPressSFX.Play(0.75f, 0.0f, 0.0f);

						levelSelectMenu.OptionsReset();
						levelSelectMenu.ReleaseButtonA();

						// B returns to the main menu by setting the screen code back to 0.
						mainMenuControls = 0;
						levelSelectMenuToggle = false;
					}
					#endregion

					#region Loading a Level
					if (levelSelectMenuControls != -1)
					{
						cameraSpeed = 0.5;
						cameraTimer = 0;

						levelPassed = false;

						levelSelectMenu.ReleaseButtonA();
						levelSelectMenuToggle = false;
						// Entering play uses screen code 1 with levelSelected true, so play reads
						// levelSelectMenuControls as the level index.
						mainMenuControls = 1;

						#region Loading Screen
						spriteBatch.Begin();
						spriteBatch.Draw(loadingScreen, new Rectangle(0, 0, 1280, 720), Color.White);
						spriteBatch.End();

						GraphicsDevice.Present();
						#endregion

						levelSelected = true;
						scoreTimer = 0;

						//plays the level
						levelProperties.setLevel(Content, solidLayers, flyPadLayers, levelSelectMenuControls, false);

						if (levelRenderTarget != null)
						{
							levelRenderTarget.Dispose();
						}

						levelProperties.playLevelMusic(Content, levelSelectMenuControls);

						LoadDefaultData();

						player.PlayerHatPosition = levelProperties.setPlayerStartPosition(levelSelectMenuControls);
						player.SyncPlayerPositions();

						blockCount = levelProperties.setBlockCount(levelSelectMenuControls);
						flagPosition = levelProperties.setFlagPosition(levelSelectMenuControls);

						//sets the camera to the default level position
						camera.CameraPosition = levelProperties.setCameraStartPosition(levelSelectMenuControls);


						levelRenderTarget = new RenderTarget2D(GraphicsDevice, solidLayers[levelSelectMenuControls].SolidLayerTexture.Width, solidLayers[levelSelectMenuControls].SolidLayerTexture.Height);
						GraphicsDevice.SetRenderTarget(levelRenderTarget);
						GraphicsDevice.Clear(Color.Transparent);

						spriteBatch.Begin();

						if (solidLayers[levelSelectMenuControls] != null)
						{
							spriteBatch.Draw(solidLayers[levelSelectMenuControls].SolidLayerTexture,
								new Rectangle(0, 0, solidLayers[levelSelectMenuControls].SolidLayerTexture.Width, solidLayers[levelSelectMenuControls].SolidLayerTexture.Height), Color.White);
						}

						spriteBatch.End();

						GraphicsDevice.SetRenderTarget(null);


						levelRenderTargetPixelData = new Color[levelRenderTarget.Width * levelRenderTarget.Height];

						levelRenderTarget.GetData<Color>(levelRenderTargetPixelData);

						// Picking the next unplayed level unlocks the one after it right away.
						// levelSelectError records this so quitting unpassed can undo the
						// increment.
						if (levelSelectMenuControls == currentLevel)
						{
							currentLevel++;
							levelSelectError = true;
						}
					}
					#endregion
				}
				#endregion

				#region How to Play Screens
				if (howToPlayScreenToggle == true)
				{
					#region Control Button Prevention
					//prevents holding RB and LB causing a glitch
					if (gamePadState.Buttons.RightShoulder == ButtonState.Released && gamePadState.Buttons.LeftShoulder == ButtonState.Released)
					{
						howToPlayButtonCheck = false;
					}
					#endregion

					#region B Exit Key
					if (gamePadState.Buttons.B == ButtonState.Pressed)
					{
						buttonPressSFX.Play(0.75f, 0.0f, 0.0f);

						howToPlayScreenToggle = false;
						mainMenuControls = 0;
					}
					#endregion

					#region Screen Changes
					// RB moves from page one to two and LB back. Each flip sets the latch so a
					// held shoulder flips only once.
					if (drawHowToPlayScreen == howToPlayScreen[0] && gamePadState.Buttons.RightShoulder == ButtonState.Pressed && howToPlayButtonCheck == false)
					{
						howToPlayButtonCheck = true;
						menuSelectionSFX.Play(0.6f, 0.0f, 0.0f);
						drawHowToPlayScreen = howToPlayScreen[1];
					}

					if (drawHowToPlayScreen == howToPlayScreen[1] && gamePadState.Buttons.LeftShoulder == ButtonState.Pressed && howToPlayButtonCheck == false)
					{
						howToPlayButtonCheck = true;
						menuSelectionSFX.Play(0.6f, 0.0f, 0.0f);
						drawHowToPlayScreen = howToPlayScreen[0];
					}
					#endregion
				}
				#endregion

				#region Level 1
				// Play: Y to buy in trial mode, pausing, the flag test, the failure test and then
				// movement, in that order each frame.
				if (mainMenuControls == 1)
				{
					#region Y Buy
					//buy the game
					if (Guide.IsTrialMode == true)
					{
						if (gamePadState.Buttons.Y == ButtonState.Pressed)
						{
							if (!Guide.IsVisible)
							{
								if (CanPlayerBuyGame(playerIndex))
								{
									Guide.ShowMarketplace(playerIndex);
								}
								else
								{
									Guide.ShowSignIn(1, true);
								}
							}
						}
					}
					#endregion

					#region Pausing
					// Start, an open Guide or a disconnected pad pauses the game, unless a success
					// or failure screen is up or the storage-notice Start is still held.
					if ((gamePadState.Buttons.Start == ButtonState.Pressed || Guide.IsVisible ||
					    gamePadState.IsConnected == false) && successMenuToggle == false && failureMenuToggle == false &&
						pauseMenuError == false)
					{
						//pause menu toggle
						pauseMenuToggle = true;
						levelProperties.pauseLevelMusic();
					}

					if (pauseMenuToggle == true && pressOption == false)
					{
						// Read only while pressOption is down, so the Start press that paused
						// cannot also pick an option.
						pauseMenuControls = pauseMenu.MenuControls(playerIndex);

						#region Menu Screen Controls
						if (pauseMenuControls != 0)
						{
							pressOption = true;
						}

						#region Resume
						if (pauseMenuControls == 1)
						{
							pauseMenu.OptionsReset();
							pauseMenuToggle = false;

							#region Resume Music
							// Resumes the music of the level in play: currentLevel - 1 from the
							// main menu flow, or the selected index.
							if (levelSelected == false)
							{
								levelProperties.resumeLevelMusic(currentLevel - 1);
							}
							else if (levelSelected == true)
							{
								levelProperties.resumeLevelMusic(levelSelectMenuControls);
							}
							#endregion
						}
						#endregion

						#region Restart Level
						// Restart reuses the existing render target, whose size already fits this
						// level. solidifiedBlocks is cleared before the redraw, so the mask
						// returns to the level art alone.
						if (pauseMenuControls == 2)
						{
							cameraSpeed = 0.5;
							cameraTimer = 0;

							if (levelSelected == false)
							{
								pauseMenu.OptionsReset();
								drawingMode = false;

								player.PlayerVerticalVelocity = 0;

								scoreTimer = 0;

								levelProperties.stopLevelMusic();
								levelProperties.playLevelMusic(Content, currentLevel - 1);

								player.PlayerHatPosition = levelProperties.setPlayerStartPosition(currentLevel - 1);
								player.SyncPlayerPositions();

								camera.CameraPosition = levelProperties.setCameraStartPosition(currentLevel - 1);

								flagPosition = levelProperties.setFlagPosition(currentLevel - 1);

								blockCount = levelProperties.setBlockCount(currentLevel - 1);

								solidifiedBlocks.Clear();

								GraphicsDevice.SetRenderTarget(levelRenderTarget);
								GraphicsDevice.Clear(Color.Transparent);

								spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend);

								if (solidLayers[currentLevel - 1] != null)
								{
									spriteBatch.Draw(solidLayers[currentLevel - 1].SolidLayerTexture,
										new Rectangle(0, 0, solidLayers[currentLevel - 1].SolidLayerTexture.Width, solidLayers[currentLevel - 1].SolidLayerTexture.Height), Color.White);
								}

								//draws solidified blocks
								for (int i = 0; i < solidifiedBlocks.Count; i++)
								{
									if (solidifiedBlocks[i] != null)
									{
										spriteBatch.Draw(solidifiedBlocks[i].DrawingBlockTexture,
											new Rectangle((int)solidifiedBlocks[i].DrawingBlockPosition.X, (int)solidifiedBlocks[i].DrawingBlockPosition.Y, solidifiedBlocks[i].DrawingBlockTexture.Width, solidifiedBlocks[i].DrawingBlockTexture.Height), Color.White);
									}
								}

								spriteBatch.End();

								GraphicsDevice.SetRenderTarget(null);

								levelRenderTargetPixelData = new Color[levelRenderTarget.Width * levelRenderTarget.Height];

								levelRenderTarget.GetData<Color>(levelRenderTargetPixelData);
							}
							else if (levelSelected == true)
							{
								pauseMenu.OptionsReset();
								drawingMode = false;

								player.PlayerVerticalVelocity = 0;

								scoreTimer = 0;

								levelProperties.stopLevelMusic();
								levelProperties.playLevelMusic(Content, levelSelectMenuControls);

								player.PlayerHatPosition = levelProperties.setPlayerStartPosition(levelSelectMenuControls);
								player.SyncPlayerPositions();

								camera.CameraPosition = levelProperties.setCameraStartPosition(levelSelectMenuControls);

								flagPosition = levelProperties.setFlagPosition(levelSelectMenuControls);

								blockCount = levelProperties.setBlockCount(levelSelectMenuControls);

								solidifiedBlocks.Clear();

								GraphicsDevice.SetRenderTarget(levelRenderTarget);
								GraphicsDevice.Clear(Color.Transparent);

								spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend);

								if (solidLayers[levelSelectMenuControls] != null)
								{
									spriteBatch.Draw(solidLayers[levelSelectMenuControls].SolidLayerTexture,
										new Rectangle(0, 0, solidLayers[levelSelectMenuControls].SolidLayerTexture.Width, solidLayers[levelSelectMenuControls].SolidLayerTexture.Height), Color.White);
								}

								//draws solidified blocks
								for (int i = 0; i < solidifiedBlocks.Count; i++)
								{
									if (solidifiedBlocks[i] != null)
									{
										spriteBatch.Draw(solidifiedBlocks[i].DrawingBlockTexture,
											new Rectangle((int)solidifiedBlocks[i].DrawingBlockPosition.X, (int)solidifiedBlocks[i].DrawingBlockPosition.Y, solidifiedBlocks[i].DrawingBlockTexture.Width, solidifiedBlocks[i].DrawingBlockTexture.Height), Color.White);
									}
								}

								spriteBatch.End();

								GraphicsDevice.SetRenderTarget(null);

								levelRenderTargetPixelData = new Color[levelRenderTarget.Width * levelRenderTarget.Height];

								levelRenderTarget.GetData<Color>(levelRenderTargetPixelData);
							}

							pauseMenuToggle = false;
						}
						#endregion

						#region Main Menu
						if (pauseMenuControls == 3)
						{
							cameraSpeed = 0.5;
							cameraTimer = 0;

							pauseMenu.OptionsReset();

							solidifiedBlocks.Clear();

							levelProperties.stopLevelMusic();

							pauseMenuToggle = false;
							drawingMode = false;
							mainMenuControls = 0;
							scoreTimer = 0;

							#region Level Select Progression
							// The && terms bind before ||, so this decrements when the level is
							// unpassed and either the selected index equals currentLevel without
							// levelSelectError, or levelSelectError is set. Either way the unlock
							// made when the level was picked is undone.
							if (levelSelected == true)
							{
								if (levelPassed == false && (levelSelectMenuControls == currentLevel && levelSelectError == false) || (levelSelectError == true && levelPassed == false))
								{
									currentLevel--;
									levelSelectError = false;
								}
							}
							else if (levelSelected == false)
							{
								// Undoes the increment made when the level was started, since it
								// was not passed.
								if (levelPassed == false)
								{
									currentLevel--;
								}
							}
							#endregion
						}
						#endregion
					}
					#endregion
					#endregion

					#region Flag Level Complete
					// Per-pixel overlap of the player's body with the flag. It stays true on every
					// frame the player rests on the flag, so the success menu is polled from
					// inside this block.
					if (physicsEngine.ObjectCollisionDetection(player.PlayerBodyRectangle, player.PlayerBodyPixelData,
								new Rectangle((int)flagPosition.X, (int)flagPosition.Y, flagTexture.Width, flagTexture.Height), flagPixelData) == true
								&& pressOption == false)
					{
						cameraSpeed = 0.5;
						cameraTimer = 0;

						#region Record Score and Store Score
						//scoring
						if (levelSelected == false)
						{
							// A new rating is stored when the slot is empty, or when it is smaller
							// than the stored one.
							if (levelRating[currentLevel - 1] == 0)
							{
								levelRating[currentLevel - 1] = levelProperties.setLevelRating(currentLevel - 1, scoreTimer);
							}
							else if (levelRating[currentLevel - 1] > levelProperties.setLevelRating(currentLevel - 1, scoreTimer))
							{
								levelRating[currentLevel - 1] = levelProperties.setLevelRating(currentLevel - 1, scoreTimer);
							}

							successMenuControls = successMenu.MenuControls(currentLevel, levelRating[currentLevel - 1], playerIndex);
						}
						else if (levelSelected == true)
						{
							if (levelRating[levelSelectMenuControls] == 0)
							{
								levelRating[levelSelectMenuControls] = levelProperties.setLevelRating(levelSelectMenuControls, scoreTimer);
							}
							else if (levelRating[levelSelectMenuControls] > levelProperties.setLevelRating(levelSelectMenuControls, scoreTimer))
							{
								levelRating[levelSelectMenuControls] = levelProperties.setLevelRating(levelSelectMenuControls, scoreTimer);
							}


							// The menu gets a one-based level number: the selected index plus one,
							// matching currentLevel after its increment in the other branch.
							successMenuControls = successMenu.MenuControls(levelSelectMenuControls + 1, levelRating[levelSelectMenuControls], playerIndex);
						}
						#endregion

						successMenuToggle = true;
						levelProperties.stopLevelMusic();
						levelPassed = true;

						#region Level Save
						// Saves at most once per success screen, and only when signed in and the
						// device has not been removed. Failures are swallowed, so play continues.
						if (gameSaved == false)
						{
							gameSaved = true;
							if (signedIn == true && MURemoved == false)
							{
								try
								{
									data.savedLevel = currentLevel;
									data.savedLevelRatings = levelRating;

									//saves game
									result = device.BeginOpenContainer("Block Jump", null, null);
									result.AsyncWaitHandle.WaitOne();

									container = device.EndOpenContainer(result);
									result.AsyncWaitHandle.Close();

									string fileName = "blockJump.sav";

									if (container.FileExists(fileName))
										container.DeleteFile(fileName);

									Stream stream = container.CreateFile(fileName);

									XmlSerializer serializer = new XmlSerializer(typeof(SaveGameData));
									serializer.Serialize(stream, data);

									stream.Close();
									container.Dispose();
								}
								catch
								{

								}
							}
						}
						#endregion

						#region Success Screen Controls
						// Next level. From the main menu flow, currentLevel already names the next
						// index, so it is loaded and then incremented again.
						if (successMenuControls == 1)
						{
							gameSaved = false;

							levelPassed = false;

							#region Next Level
							if (levelSelected == false)
							{
								scoreTimer = 0;

								#region Loading Screen
								spriteBatch.Begin();
								spriteBatch.Draw(loadingScreen, new Rectangle(0, 0, 1280, 720), Color.White);
								spriteBatch.End();

								GraphicsDevice.Present();
								#endregion

								//plays the level
								levelProperties.setLevel(Content, solidLayers, flyPadLayers, currentLevel, false);

								if (levelRenderTarget != null)
								{
									levelRenderTarget.Dispose();
								}

								LoadDefaultData();

								levelProperties.playLevelMusic(Content, currentLevel);

								//sets up the player at default level position
								player.PlayerHatPosition = levelProperties.setPlayerStartPosition(currentLevel);
								player.SyncPlayerPositions();

								camera.CameraPosition = levelProperties.setCameraStartPosition(currentLevel);

								flagPosition = levelProperties.setFlagPosition(currentLevel);

								blockCount = levelProperties.setBlockCount(currentLevel);

								solidifiedBlocks.Clear();

								levelRenderTarget = new RenderTarget2D(GraphicsDevice, solidLayers[currentLevel].SolidLayerTexture.Width, solidLayers[currentLevel].SolidLayerTexture.Height);
								GraphicsDevice.SetRenderTarget(levelRenderTarget);
								GraphicsDevice.Clear(Color.Transparent);

								spriteBatch.Begin();

								if (solidLayers[currentLevel] != null)
								{
									spriteBatch.Draw(solidLayers[currentLevel].SolidLayerTexture,
										new Rectangle(0, 0, solidLayers[currentLevel].SolidLayerTexture.Width, solidLayers[currentLevel].SolidLayerTexture.Height), Color.White);
								}

								spriteBatch.End();

								GraphicsDevice.SetRenderTarget(null);

								levelRenderTargetPixelData = new Color[levelRenderTarget.Width * levelRenderTarget.Height];

								levelRenderTarget.GetData<Color>(levelRenderTargetPixelData);

								currentLevel++;
							}
							else if (levelSelected == true)
							{
								#region Score Saving
								//score saving from level select
								if (levelRating[levelSelectMenuControls] > levelProperties.setLevelRating(levelSelectMenuControls, scoreTimer))
								{
									levelRating[levelSelectMenuControls] = levelProperties.setLevelRating(levelSelectMenuControls, scoreTimer);
								}
								#endregion

								scoreTimer = 0;

								// From level select, the next level is the selected index plus
								// one. Reaching the unlock frontier raises currentLevel too, so
								// the saved progress keeps up.
								levelSelectMenuControls++;

								if (levelSelectMenuControls == currentLevel)
								{
									currentLevel++;
								}

								#region Loading Screen
								spriteBatch.Begin();
								spriteBatch.Draw(loadingScreen, new Rectangle(0, 0, 1280, 720), Color.White);
								spriteBatch.End();

								GraphicsDevice.Present();
								#endregion

								//plays the level
								levelProperties.setLevel(Content, solidLayers, flyPadLayers, levelSelectMenuControls, false);

								if (levelRenderTarget != null)
								{
									levelRenderTarget.Dispose();
								}

								levelProperties.playLevelMusic(Content, levelSelectMenuControls);

								LoadDefaultData();

								player.PlayerHatPosition = levelProperties.setPlayerStartPosition(levelSelectMenuControls);
								player.SyncPlayerPositions();

								camera.CameraPosition = levelProperties.setCameraStartPosition(levelSelectMenuControls);

								flagPosition = levelProperties.setFlagPosition(levelSelectMenuControls);

								blockCount = levelProperties.setBlockCount(levelSelectMenuControls);

								solidifiedBlocks.Clear();

								levelRenderTarget = new RenderTarget2D(GraphicsDevice, solidLayers[levelSelectMenuControls].SolidLayerTexture.Width, solidLayers[levelSelectMenuControls].SolidLayerTexture.Height);
								GraphicsDevice.SetRenderTarget(levelRenderTarget);
								GraphicsDevice.Clear(Color.Transparent);

								spriteBatch.Begin();

								if (solidLayers[levelSelectMenuControls] != null)
								{
									spriteBatch.Draw(solidLayers[levelSelectMenuControls].SolidLayerTexture,
										new Rectangle(0, 0, solidLayers[levelSelectMenuControls].SolidLayerTexture.Width, solidLayers[levelSelectMenuControls].SolidLayerTexture.Height), Color.White);
								}

								spriteBatch.End();

								GraphicsDevice.SetRenderTarget(null);

								levelRenderTargetPixelData = new Color[levelRenderTarget.Width * levelRenderTarget.Height];

								levelRenderTarget.GetData<Color>(levelRenderTargetPixelData);
							}
							#endregion

							scoreTimer = 0;
							successMenuToggle = false;
						}
						#endregion

						#region Restart Level
						// Restart after success, rebuilding the mask from level art alone as the
						// pause-menu restart does.
						if (successMenuControls == 2)
						{
							gameSaved = false;

							if (levelSelected == false)
							{
								successMenu.OptionsReset();
								drawingMode = false;

								player.PlayerVerticalVelocity = 0;

								levelProperties.playLevelMusic(Content, currentLevel - 1);

								player.PlayerHatPosition = levelProperties.setPlayerStartPosition(currentLevel - 1);
								player.SyncPlayerPositions();

								camera.CameraPosition = levelProperties.setCameraStartPosition(currentLevel - 1);

								levelProperties.setFlagPosition(currentLevel - 1);

								blockCount = levelProperties.setBlockCount(currentLevel - 1);

								solidifiedBlocks.Clear();

								GraphicsDevice.SetRenderTarget(levelRenderTarget);
								GraphicsDevice.Clear(Color.Transparent);

								spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend);

								if (solidLayers[currentLevel - 1] != null)
								{
									spriteBatch.Draw(solidLayers[currentLevel - 1].SolidLayerTexture,
										new Rectangle(0, 0, solidLayers[currentLevel - 1].SolidLayerTexture.Width, solidLayers[currentLevel - 1].SolidLayerTexture.Height), Color.White);
								}

								//draws solidifed blocks
								for (int i = 0; i < solidifiedBlocks.Count; i++)
								{
									if (solidifiedBlocks[i] != null)
									{
										spriteBatch.Draw(solidifiedBlocks[i].DrawingBlockTexture,
											new Rectangle((int)solidifiedBlocks[i].DrawingBlockPosition.X, (int)solidifiedBlocks[i].DrawingBlockPosition.Y, solidifiedBlocks[i].DrawingBlockTexture.Width, solidifiedBlocks[i].DrawingBlockTexture.Height), Color.White);
									}
								}

								spriteBatch.End();

								GraphicsDevice.SetRenderTarget(null);

								levelRenderTargetPixelData = new Color[levelRenderTarget.Width * levelRenderTarget.Height];

								levelRenderTarget.GetData<Color>(levelRenderTargetPixelData);
							}
							else if (levelSelected == true)
							{
								successMenu.OptionsReset();
								drawingMode = false;


								player.PlayerVerticalVelocity = 0;

								levelProperties.playLevelMusic(Content, levelSelectMenuControls);

								player.PlayerHatPosition = levelProperties.setPlayerStartPosition(levelSelectMenuControls);
								player.SyncPlayerPositions();

								camera.CameraPosition = levelProperties.setCameraStartPosition(levelSelectMenuControls);

								levelProperties.setFlagPosition(levelSelectMenuControls);

								blockCount = levelProperties.setBlockCount(levelSelectMenuControls);

								solidifiedBlocks.Clear();

								GraphicsDevice.SetRenderTarget(levelRenderTarget);
								GraphicsDevice.Clear(Color.Transparent);

								spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend);

								if (solidLayers[levelSelectMenuControls] != null)
								{
									spriteBatch.Draw(solidLayers[levelSelectMenuControls].SolidLayerTexture,
										new Rectangle(0, 0, solidLayers[levelSelectMenuControls].SolidLayerTexture.Width, solidLayers[levelSelectMenuControls].SolidLayerTexture.Height), Color.White);
								}

								//draws solidified blocks
								for (int i = 0; i < solidifiedBlocks.Count; i++)
								{
									if (solidifiedBlocks[i] != null)
									{
										spriteBatch.Draw(solidifiedBlocks[i].DrawingBlockTexture,
											new Rectangle((int)solidifiedBlocks[i].DrawingBlockPosition.X, (int)solidifiedBlocks[i].DrawingBlockPosition.Y, solidifiedBlocks[i].DrawingBlockTexture.Width, solidifiedBlocks[i].DrawingBlockTexture.Height), Color.White);
									}
								}

								spriteBatch.End();

								GraphicsDevice.SetRenderTarget(null);

								levelRenderTargetPixelData = new Color[levelRenderTarget.Width * levelRenderTarget.Height];

								levelRenderTarget.GetData<Color>(levelRenderTargetPixelData);
							}

							scoreTimer = 0;
							successMenuToggle = false;
						}
						#endregion

						#region Main Menu
						// Returning to the menu after a pass keeps currentLevel as it is, because
						// the level counts as passed, and clears levelSelected for the next start.
						if (successMenuControls == 3)
						{
							gameSaved = false;

							successMenu.OptionsReset();

							solidifiedBlocks.Clear();

							levelPassed = false;
							levelSelected = false;
							successMenuToggle = false;
							drawingMode = false;
							mainMenuControls = 0;
							scoreTimer = 0;
						}
						#endregion

						#region Buy the Game
						if (successMenuControls == 4)
						{
							// The buy choice opens the marketplace, or the sign-in screen when
							// CanPlayerBuyGame is false.
							if (!Guide.IsVisible)
							{
								if (CanPlayerBuyGame(playerIndex))
								{
									Guide.ShowMarketplace(playerIndex);
								}
								else
								{
									Guide.ShowSignIn(1, true);
								}
							}
						}
						#endregion
					}
					#endregion

					#region Failure Level
					// The failure test runs only during plain play, with no pause, success or
					// storage-notice screen up.
					if (pauseMenuToggle == false && successMenuToggle == false && mainMenuControls != 0 &&
						MURemovedScreenToggle == false)
					{
						// Fails once the top of the hat is more than 725 pixels below the camera's
						// top edge, just past the 720 pixel screen height. failureMenuToggle then
						// stays set, freezing movement, until an option is chosen.
						if (player.PlayerHatPosition.Y > camera.CameraPosition.Y + 725 && pressOption == false)
						{
							cameraSpeed = 0.5;
							cameraTimer = 0;

							failureMenuToggle = true;
							failureMenuControls = failureMenu.MenuControls(playerIndex);

							levelProperties.stopLevelMusic();

							// Retry mirrors the pause-menu restart for whichever index is in play.
							if (failureMenuControls == 1)
							{
								if (levelSelected == false)
								{
									failureMenu.OptionsReset();
									drawingMode = false;

									player.PlayerVerticalVelocity = 0;

									scoreTimer = 0;

									levelProperties.playLevelMusic(Content, currentLevel - 1);

									player.PlayerHatPosition = levelProperties.setPlayerStartPosition(currentLevel - 1);
									player.SyncPlayerPositions();

									camera.CameraPosition = levelProperties.setCameraStartPosition(currentLevel - 1);

									flagPosition = levelProperties.setFlagPosition(currentLevel - 1);

									blockCount = levelProperties.setBlockCount(currentLevel - 1);

									solidifiedBlocks.Clear();

									GraphicsDevice.SetRenderTarget(levelRenderTarget);
									GraphicsDevice.Clear(Color.Transparent);

									spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend);

									if (solidLayers[currentLevel - 1] != null)
									{
										spriteBatch.Draw(solidLayers[currentLevel - 1].SolidLayerTexture,
											new Rectangle(0, 0, solidLayers[currentLevel - 1].SolidLayerTexture.Width, solidLayers[currentLevel - 1].SolidLayerTexture.Height), Color.White);
									}

									//draws solidified blocks
									for (int i = 0; i < solidifiedBlocks.Count; i++)
									{
										if (solidifiedBlocks[i] != null)
										{
											spriteBatch.Draw(solidifiedBlocks[i].DrawingBlockTexture,
												new Rectangle((int)solidifiedBlocks[i].DrawingBlockPosition.X, (int)solidifiedBlocks[i].DrawingBlockPosition.Y, solidifiedBlocks[i].DrawingBlockTexture.Width, solidifiedBlocks[i].DrawingBlockTexture.Height), Color.White);
										}
									}

									spriteBatch.End();

									GraphicsDevice.SetRenderTarget(null);

									levelRenderTargetPixelData = new Color[levelRenderTarget.Width * levelRenderTarget.Height];

									levelRenderTarget.GetData<Color>(levelRenderTargetPixelData);
								}
								else if (levelSelected == true)
								{
									failureMenu.OptionsReset();
									drawingMode = false;

									player.PlayerVerticalVelocity = 0;

									scoreTimer = 0;

									levelProperties.playLevelMusic(Content, levelSelectMenuControls);

									player.PlayerHatPosition = levelProperties.setPlayerStartPosition(levelSelectMenuControls);
									player.SyncPlayerPositions();

									camera.CameraPosition = levelProperties.setCameraStartPosition(levelSelectMenuControls);

									flagPosition = levelProperties.setFlagPosition(levelSelectMenuControls);

									blockCount = levelProperties.setBlockCount(levelSelectMenuControls);

									solidifiedBlocks.Clear();

									GraphicsDevice.SetRenderTarget(levelRenderTarget);
									GraphicsDevice.Clear(Color.Transparent);

									spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend);

									if (solidLayers[levelSelectMenuControls] != null)
									{
										spriteBatch.Draw(solidLayers[levelSelectMenuControls].SolidLayerTexture,
											new Rectangle(0, 0, solidLayers[levelSelectMenuControls].SolidLayerTexture.Width, solidLayers[levelSelectMenuControls].SolidLayerTexture.Height), Color.White);
									}

									//draws solidified blocks
									for (int i = 0; i < solidifiedBlocks.Count; i++)
									{
										if (solidifiedBlocks[i] != null)
										{
											spriteBatch.Draw(solidifiedBlocks[i].DrawingBlockTexture,
												new Rectangle((int)solidifiedBlocks[i].DrawingBlockPosition.X, (int)solidifiedBlocks[i].DrawingBlockPosition.Y, solidifiedBlocks[i].DrawingBlockTexture.Width, solidifiedBlocks[i].DrawingBlockTexture.Height), Color.White);
										}
									}

									spriteBatch.End();

									GraphicsDevice.SetRenderTarget(null);

									levelRenderTargetPixelData = new Color[levelRenderTarget.Width * levelRenderTarget.Height];

									levelRenderTarget.GetData<Color>(levelRenderTargetPixelData);
								}


								failureMenuToggle = false;
							}

							// Quit to the menu, with the same undo of progress as the pause menu's
							// main-menu option.
							if (failureMenuControls == 2)
							{
								failureMenu.OptionsReset();

								drawingMode = false;
								mainMenuControls = 0;
								scoreTimer = 0;
								solidifiedBlocks.Clear();

								#region Level Select Progression
								if (levelSelected == true)
								{
									if (levelPassed == false && (levelSelectMenuControls == currentLevel && levelSelectError == false) || (levelSelectError == true && levelPassed == false))
									{
										currentLevel--;
										levelSelectError = false;
									}
								}
								else if (levelSelected == false)
								{
									if (levelPassed == false)
									{
										currentLevel--;
									}
								}
								#endregion

							}
						}

						#region Player and Camera Movement
						// Movement, animation, camera and block drawing run only while no failure
						// screen is up. scoreTimer counts only this time.
						if (failureMenuToggle == false)
						{
							scoreTimer += gameTime.ElapsedGameTime.TotalSeconds;

							#region Hit Wall Correction
							// Per-frame horizontal step scaled by frame time. With velocity 2 and
							// a 16.7 ms frame, bumper is 2 * 16.7 / 5, about 6.7 pixels. It is
							// also passed to the side collision checks.
							double bumper = player.PlayerHorizontalVelocity * (gameTime.ElapsedGameTime.TotalMilliseconds / 5);
							#endregion

							#region Player Hat Rectangle and Velocities
							//player jump height
							int playerJumpHeight = -8;

							//Velocity pulled from player class
							bool ladderTouching = false;

							// Rectangles are rebuilt from this frame's positions and textures
							// before any collision test. playerJumpHeight, -8, is the upward
							// velocity given by every jump below.
							player.PlayerHatRectangle = new Rectangle((int)player.PlayerHatPosition.X, (int)player.PlayerHatPosition.Y,
							player.PlayerHatTexture.Width , player.PlayerHatTexture.Height);

							player.PlayerBodyRectangle = new Rectangle((int)player.PlayerBodyPosition.X, (int)player.PlayerBodyPosition.Y,
							player.PlayerBodyTexture.Width, player.PlayerBodyTexture.Height);

							player.PlayerArmsRectangle = new Rectangle((int)player.PlayerArmsPosition.X, (int)player.PlayerArmsPosition.Y,
							player.PlayerArmsTexture.Width , player.PlayerArmsTexture.Height);

							player.PlayerFeetRectangle = new Rectangle((int)player.PlayerFeetPosition.X, (int)player.PlayerFeetPosition.Y,
							player.PlayerFeetTexture.Width , player.PlayerFeetTexture.Height);
							#endregion

							#region Animations Frame Timings
							if (drawingMode == false)
							{
								// Each 15 ms of gathered time is one tick, so at about 60 frames a
								// second the facing direction's idle timer and walk index advance
								// once per frame.
								FPSCounter += gameTime.ElapsedGameTime.TotalMilliseconds;
								if (FPSCounter >= 15)
								{
									FPSCounter = 0;

									if (faceDirection == 0)
									{
										LIdleTimer++;
										LWalkCounter++;
									}

									if (faceDirection == 1)
									{
										RIdleTimer++;
										RWalkCounter++;
									}
								}

								// After 30 ticks facing left (80 facing right), the idle index
								// steps once per Update through 1 to 4, then resets with its timer
								// at 5. Walk indices wrap at 19, giving frames 0 to 18.
								if (LIdleTimer >= 30 && LIdleCounter < 5)
								{
									LIdleCounter++;
								}

								if (RIdleTimer >= 80 && RIdleCounter < 5)
								{
									RIdleCounter++;
								}

								if (LIdleCounter >= 5)
								{
									LIdleTimer = 0;
									LIdleCounter = 0;
								}

								if (LWalkCounter >= 19)
								{
									LWalkCounter = 0;
								}

								if (RIdleCounter >= 5)
								{
									RIdleTimer = 0;
									RIdleCounter = 0;
								}

								if (RWalkCounter >= 19)
								{
									RWalkCounter = 0;
								}
							}
							#endregion

							#region Idle Facing Direction
							if (drawingMode == false)
							{
								if (faceDirection == 0)
								{
									// Idle frames are set first; the walk and climb code later in
									// this frame replaces them when those states apply.
									player.PlayerHatTexture = playerAnimation.playerLeftIdle[LIdleCounter].PlayerHatTexture;
									player.PlayerBodyTexture = playerAnimation.playerLeftIdle[0].PlayerBodyTexture;
									player.PlayerArmsTexture = playerAnimation.playerLeftIdle[LIdleCounter].PlayerArmsTexture;
									player.PlayerFeetTexture = playerAnimation.playerLeftIdle[0].PlayerFeetTexture;
								}
								else if (faceDirection == 1)
								{
									player.PlayerHatTexture = playerAnimation.playerRightIdle[RIdleCounter].PlayerHatTexture;
									player.PlayerBodyTexture = playerAnimation.playerRightIdle[0].PlayerBodyTexture;
									player.PlayerArmsTexture = playerAnimation.playerRightIdle[RIdleCounter].PlayerArmsTexture;
									player.PlayerFeetTexture = playerAnimation.playerRightIdle[0].PlayerFeetTexture;
								}
							}
							#endregion

							player.CollisionDetectionRefresh();

							#region Checking Camera Boundaries
							// The camera moves only outside drawing mode, and only while its Y is
							// at least 5, so it stops near the top of the level.
							if (drawingMode == false)
							{
								//camera only moves if not at the top yet
								if (camera.CameraPosition.Y >= 5f)
								{
									//camera movement upwards
									if (currentLevel > 2 && (levelSelectMenuControls > 1 || levelSelectMenuControls == -1))
									{
										// Rises by cameraSpeed * elapsed ms / 10. At 0.5 and a
										// 16.7 ms frame that is about 0.83 pixels a frame, roughly
										// 50 pixels a second.
										camera.CameraPosition = new Vector2(camera.CameraPosition.X, camera.CameraPosition.Y - (float)(cameraSpeed * gameTime.ElapsedGameTime.TotalMilliseconds / 10));
									}

									//camera closely follows the player
									if (currentLevel > 2 && (levelSelectMenuControls > 1 || levelSelectMenuControls == -1) && player.PlayerHatPosition.Y <= camera.CameraPosition.Y + 200 && player.PlayerVerticalVelocity < 0)
									{
										// When the rising player is within 200 pixels of the top
										// edge, the camera follows by the vertical speed. It moves
										// one pixel less on rising levels because the automatic
										// rise has already moved it this frame.
										camera.CameraPosition = new Vector2(camera.CameraPosition.X, camera.CameraPosition.Y - (float)Math.Abs(player.PlayerVerticalVelocity) + 1);
									}
									//camera closely follows the player without the rising camera
									else if (player.PlayerHatPosition.Y <= camera.CameraPosition.Y + 200 && player.PlayerVerticalVelocity < 0)
									{
										camera.CameraPosition = new Vector2(camera.CameraPosition.X, camera.CameraPosition.Y - (float)Math.Abs(player.PlayerVerticalVelocity));
									}



									cameraTimer += gameTime.ElapsedGameTime.TotalSeconds;

									// Every 6 seconds the rise speed grows by 0.1, for example 0.5
									// to 0.6 after 6 seconds and 0.7 after 12.
									if (cameraTimer >= 6) //every 6 seconds, speed up camera
									{
										cameraTimer = 0;
										cameraSpeed += 0.1;
									}
								}
							}
							#endregion

							#region Check Drawing Mode
							//drawing mode on/off toggle, with controller
							if (drawingMode == false && gamePadState.Triggers.Left >= 0.5 && drawingModeCheck == 0)
							{
								drawingMode = true;
								drawingModeCheck = 1;

								// The cursor block starts at the hat each time drawing mode is
								// entered.
								drawingBlocks[drawBlockType].DrawingBlockPosition = new Vector2(player.PlayerHatPosition.X, player.PlayerHatPosition.Y);
							}
							else if (drawingMode == true && gamePadState.Triggers.Left <= 0.5 && drawingModeCheck == 0)
							{
								drawingMode = false;
								drawingModeCheck = 2;
							}
							else if (gamePadState.Triggers.Left == 0.0f)
							{
								drawingModeCheck = 0;
							}
							#endregion

							#region Draw Block and Collision Check
							if (drawingMode == true)
							{
								//moves the drawing block in any direction using right thumbstick
								if (gamePadState.ThumbSticks.Right.Y >= 0.5)
								{
									// Each stick axis pushed past half way moves the cursor
									// drawBlockSpeed pixels per Update, and diagonals move on both
									// axes.
									drawingBlocks[drawBlockType].DrawingBlockPosition = new Vector2(drawingBlocks[drawBlockType].DrawingBlockPosition.X,
										drawingBlocks[drawBlockType].DrawingBlockPosition.Y - drawBlockSpeed);
								}

								if (gamePadState.ThumbSticks.Right.Y <= -0.5)
								{
									drawingBlocks[drawBlockType].DrawingBlockPosition = new Vector2(drawingBlocks[drawBlockType].DrawingBlockPosition.X,
										drawingBlocks[drawBlockType].DrawingBlockPosition.Y + drawBlockSpeed);
								}

								if (gamePadState.ThumbSticks.Right.X <= -0.5)
								{
									drawingBlocks[drawBlockType].DrawingBlockPosition = new Vector2(drawingBlocks[drawBlockType].DrawingBlockPosition.X - drawBlockSpeed,
										drawingBlocks[drawBlockType].DrawingBlockPosition.Y);
								}

								if (gamePadState.ThumbSticks.Right.X >= 0.5)
								{
									drawingBlocks[drawBlockType].DrawingBlockPosition = new Vector2(drawingBlocks[drawBlockType].DrawingBlockPosition.X + drawBlockSpeed,
										drawingBlocks[drawBlockType].DrawingBlockPosition.Y);
								}



								//collision check to see if block can be placed there
								if (physicsEngine.ObjectCollisionDetection(new Rectangle((int)drawingBlocks[drawBlockType].DrawingBlockPosition.X, (int)drawingBlocks[drawBlockType].DrawingBlockPosition.Y,
									drawingBlocks[drawBlockType].DrawingBlockTexture.Width, drawingBlocks[drawBlockType].DrawingBlockTexture.Height),
									drawingBlocks[drawBlockType].DrawingBlockPixelData, new Rectangle(0, 0, levelRenderTarget.Width, levelRenderTarget.Height), levelRenderTargetPixelData) == true ||
									physicsEngine.ObjectCollisionDetection(new Rectangle((int)drawingBlocks[drawBlockType].DrawingBlockPosition.X, (int)drawingBlocks[drawBlockType].DrawingBlockPosition.Y,
									drawingBlocks[drawBlockType].DrawingBlockTexture.Width, drawingBlocks[drawBlockType].DrawingBlockTexture.Height),
									drawingBlocks[drawBlockType].DrawingBlockPixelData, player.PlayerBodyRectangle, player.PlayerBodyPixelData) == true)
								{
									//changes block to invalid position
									drawingBlocks[drawBlockType].DrawingBlockTexture = Content.Load<Texture2D>("Drawing Blocks/Solid/Invalid " +
										"Position/Small Solid Block Invalid Position");
									validPosition = false;
								}
								else
								{
									//goes back to normal valid block placement
									drawingBlocks[drawBlockType].DrawingBlockTexture = Content.Load<Texture2D>("Drawing Blocks/Solid/Transparent" +
										"/Small Solid Block Transparent");
									validPosition = true;
								}

								#region Solidified Block
								//place solid block
								if (levelSelected == false)
								{
									if (blockCount != 0 && gamePadState.Buttons.RightShoulder == ButtonState.Pressed &&
										solidificationCheck == 0 && validPosition == true)
									{
										blockCount--;

										drawBlockSFX.Play();

										//reloads the solid block as a standalone object
										Texture2D solidifiedBlockTexture = Content.Load<Texture2D>("Drawing Blocks/Solid/Regular/Small Solid Block");

										//temporary storage for drawing block position
										tempSolidPosition.Add(drawingBlocks[drawBlockType].DrawingBlockPosition);

										//adds solidified block position to show the other blocks
										Drawing_Mode.DrawingBlock solidifiedBlock = new Drawing_Mode.DrawingBlock();
										solidifiedBlock.setTexture(solidifiedBlockTexture);

										// The block is placed at the cursor position just recorded
										// at the end of tempSolidPosition.
										solidifiedBlock.setPosition(tempSolidPosition[tempSolidPosition.Count - 1]);
										solidifiedBlock.setCollision();

										solidifiedBlocks.Add(solidifiedBlock);

										solidificationCheck = 0;

										// The mask is rebuilt from the level art plus every placed
										// block, so the physics checks treat placed blocks as
										// solid from the next test on.
										GraphicsDevice.SetRenderTarget(levelRenderTarget);
										GraphicsDevice.Clear(Color.Transparent);

										spriteBatch.Begin();

										//reapplies the level rendertarget with the addition of the new solid block
										if (solidLayers[currentLevel - 1] != null)
										{
											spriteBatch.Draw(solidLayers[currentLevel - 1].SolidLayerTexture,
												new Rectangle(0, 0, solidLayers[currentLevel - 1].SolidLayerTexture.Width, solidLayers[currentLevel - 1].SolidLayerTexture.Height), Color.White);
										}

										//draws solidified blocks
										for (int i = 0; i < solidifiedBlocks.Count; i++)
										{
											if (solidifiedBlocks[i] != null)
											{
												spriteBatch.Draw(solidifiedBlocks[i].DrawingBlockTexture,
													new Rectangle((int)solidifiedBlocks[i].DrawingBlockPosition.X, (int)solidifiedBlocks[i].DrawingBlockPosition.Y, solidifiedBlocks[i].DrawingBlockTexture.Width, solidifiedBlocks[i].DrawingBlockTexture.Height), Color.White);
											}
										}

										spriteBatch.End();

										GraphicsDevice.SetRenderTarget(null);


										//gets data
										levelRenderTargetPixelData = new Color[levelRenderTarget.Width * levelRenderTarget.Height];

										levelRenderTarget.GetData<Color>(levelRenderTargetPixelData);
									}
									else if (gamePadState.Buttons.RightShoulder == ButtonState.Released)
									{
										solidificationCheck = 0;
									}
								}
								else if (levelSelected == true)
								{
									if (blockCount != 0 && gamePadState.Buttons.RightShoulder == ButtonState.Pressed &&
										solidificationCheck == 0 && validPosition == true)
									{
										// Same placement and mask rebuild as above, but for the
										// selected level's index.
										blockCount--;

										drawBlockSFX.Play();

										//reloads the solid block as a standalone object
										Texture2D solidifiedBlockTexture = Content.Load<Texture2D>("Drawing Blocks/Solid/Regular/Small Solid Block");

										//temporary storage for drawing block position
										tempSolidPosition.Add(drawingBlocks[drawBlockType].DrawingBlockPosition);

										//adds solidified block position to show the other blocks
										Drawing_Mode.DrawingBlock solidifiedBlock = new Drawing_Mode.DrawingBlock();
										solidifiedBlock.setTexture(solidifiedBlockTexture);

										solidifiedBlock.setPosition(tempSolidPosition[tempSolidPosition.Count - 1]);
										solidifiedBlock.setCollision();

										solidifiedBlocks.Add(solidifiedBlock);

										solidificationCheck = 0;

										GraphicsDevice.SetRenderTarget(levelRenderTarget);
										GraphicsDevice.Clear(Color.Transparent);

										spriteBatch.Begin();

										//reapplies the level rendertarget with the addition of the new solid block
										if (solidLayers[levelSelectMenuControls] != null)
										{
											spriteBatch.Draw(solidLayers[levelSelectMenuControls].SolidLayerTexture,
												new Rectangle(0, 0, solidLayers[levelSelectMenuControls].SolidLayerTexture.Width, solidLayers[levelSelectMenuControls].SolidLayerTexture.Height), Color.White);
										}

										//draws solidified blocks
										for (int i = 0; i < solidifiedBlocks.Count; i++)
										{
											if (solidifiedBlocks[i] != null)
											{
												spriteBatch.Draw(solidifiedBlocks[i].DrawingBlockTexture,
													new Rectangle((int)solidifiedBlocks[i].DrawingBlockPosition.X, (int)solidifiedBlocks[i].DrawingBlockPosition.Y, solidifiedBlocks[i].DrawingBlockTexture.Width, solidifiedBlocks[i].DrawingBlockTexture.Height), Color.White);
											}
										}

										spriteBatch.End();

										GraphicsDevice.SetRenderTarget(null);


										//gets data
										levelRenderTargetPixelData = new Color[levelRenderTarget.Width * levelRenderTarget.Height];

										levelRenderTarget.GetData<Color>(levelRenderTargetPixelData);
									}
									else if (gamePadState.Buttons.RightShoulder == ButtonState.Released)
									{
										solidificationCheck = 0;
									}
								}
								#endregion
							}
							#endregion

							#region Fly Pad Collision Response
							// Overlap with the current level's fly pad layer hands the player to
							// that layer's collision handler.
							if (levelSelected == false)
							{
								if (flyPadLayers[currentLevel - 1] != null)
								{
									//see if player collides with fly pad tile
									if (physicsEngine.CollisionDetection(player.PlayerBodyRectangle, player.PlayerBodyPixelData,
										flyPadLayers[currentLevel - 1].FlyPadLayerRectangle, flyPadLayers[currentLevel - 1].FlyPadLayerPixelData) == true)
									{
										flyPadLayers[currentLevel - 1].FlyPadCollisionHandling(gameTime, player);
									}
								}
							}
							else if (levelSelected == true)
							{
								if (flyPadLayers[levelSelectMenuControls] != null)
								{
									//see if player collides with fly pad tile
									if (physicsEngine.CollisionDetection(player.PlayerBodyRectangle, player.PlayerBodyPixelData,
										flyPadLayers[levelSelectMenuControls].FlyPadLayerRectangle, flyPadLayers[levelSelectMenuControls].FlyPadLayerPixelData) == true)
									{
										flyPadLayers[levelSelectMenuControls].FlyPadCollisionHandling(gameTime, player);
									}
								}
							}

							#endregion

							#region Corner Jumping
							//keep corner jumping checking
							if (physicsEngine.BottomCollisionCheck(player, levelRenderTarget, levelRenderTargetPixelData) &&
								(physicsEngine.LeftClimbingCollisionCheck(player, levelRenderTarget, levelRenderTargetPixelData, bumper) ||
								physicsEngine.RightClimbingCollisionCheck(player, levelRenderTarget, levelRenderTargetPixelData, bumper)))
							{
								cornerJump = true;
							}

							//cancel corner jumping
							if (!physicsEngine.BottomCollisionCheck(player, levelRenderTarget, levelRenderTargetPixelData) &&
								(physicsEngine.LeftClimbingCollisionCheck(player, levelRenderTarget, levelRenderTargetPixelData, bumper) ||
								physicsEngine.RightClimbingCollisionCheck(player, levelRenderTarget, levelRenderTargetPixelData, bumper)))
							{
								//doesn't cancel if still walking away from the wall
								if ((faceDirection == 0 && gamePadState.ThumbSticks.Left.X <= -0.5) || (faceDirection == 0 &&
									gamePadState.DPad.Left == ButtonState.Pressed))
								{
									cornerJump = false;
								}
								if ((faceDirection == 1 && gamePadState.ThumbSticks.Left.X >= 0.5) || (faceDirection == 1 &&
									gamePadState.DPad.Right == ButtonState.Pressed))
								{
									cornerJump = false;
								}
							}

							//if it is a corner jump
							if (cornerJump == false)
							{
								#region Left Wall Climbing Collision
								// Left-facing, touching a climbable wall and not sliding on
								// ground, the player sticks to the wall: vertical velocity 0,
								// climb frame, and normal movement and gravity are skipped through
								// ladderTouching.
								if (faceDirection == 0 &&
									physicsEngine.LeftClimbingCollisionCheck(player, levelRenderTarget, levelRenderTargetPixelData, bumper) &&
									!physicsEngine.BottomSlidingCollisionCheck(player, levelRenderTarget, levelRenderTargetPixelData))
								{
									player.PlayerVerticalVelocity = 0;
									ladderTouching = true;

									player.PlayerHatTexture = playerAnimation.playerLeftClimb[0].PlayerHatTexture;
									player.PlayerBodyTexture = playerAnimation.playerLeftClimb[0].PlayerBodyTexture;
									player.PlayerArmsTexture = playerAnimation.playerLeftClimb[0].PlayerArmsTexture;
									player.PlayerFeetTexture = playerAnimation.playerLeftClimb[0].PlayerFeetTexture;

									player.CollisionDetectionRefresh();

									//sets it to the left 1 pixel
									player.PlayerHatPosition = new Vector2(player.PlayerHatPosition.X - 1, player.PlayerHatPosition.Y);
									player.SyncPlayerPositions();

									//loop for checking
									if (physicsEngine.LeftClimbingSpriteCheck(player, levelRenderTarget, levelRenderTargetPixelData) == true)
									{
										// After the 1 pixel nudge toward the wall, the player is
										// stepped up to 6 pixels away while the climb check still
										// reports contact, then 1 pixel back. The offset returned
										// by LeftClimbingCollisionHandling is then subtracted to
										// settle against the wall.
										for (int i = 0; i <= 5; i++)
										{
											//if it is still climbing
											if (physicsEngine.LeftClimbingCollisionCheck(player, levelRenderTarget, levelRenderTargetPixelData, bumper) == true)
											{
												//sets it to the right 1 pixel
												player.PlayerHatPosition = new Vector2(player.PlayerHatPosition.X + 1, player.PlayerHatPosition.Y);
												player.SyncPlayerPositions();
											}
										}

										//then sets it left 1 pixel
										player.PlayerHatPosition = new Vector2(player.PlayerHatPosition.X - 1, player.PlayerHatPosition.Y);
										player.SyncPlayerPositions();

										//sets new position according to how much it needs to correct its position
										player.PlayerHatPosition = new Vector2(player.PlayerHatPosition.X - physicsEngine.LeftClimbingCollisionHandling(player, levelRenderTarget, levelRenderTargetPixelData, bumper), player.PlayerHatPosition.Y);
										player.SyncPlayerPositions();

										//wall jump with holding
										if ((gamePadState.ThumbSticks.Left.X >= 0.5 || gamePadState.DPad.Right == ButtonState.Pressed)
										&& player.PlayerHatPosition.X + (player.PlayerHatTexture.Width) < 1232)
										{
											// Holding away from the wall, inside the right bound,
											// builds wallJumpTimer. A jumps 8 pixels clear with
											// velocity -8.
											wallJumpTimer += gameTime.ElapsedGameTime.TotalMilliseconds;

											if (gamePadState.Buttons.A == ButtonState.Pressed)
											{
												playerJumpSFX.Play(1, -0.1f, 0);

												player.PlayerHatPosition = new Vector2(player.PlayerHatPosition.X + 8, player.PlayerHatPosition.Y);
												player.SyncPlayerPositions();

												player.PlayerVerticalVelocity = playerJumpHeight;

												wallJumpTimer = 0;
											}

											//holding for 65ms before it allows another jump
											if (wallJumpTimer >= 65)
											{
												// After 65 ms of holding away without A, the player
												// lets go 8 pixels from the wall without jumping.
												player.PlayerHatPosition = new Vector2(player.PlayerHatPosition.X + 8, player.PlayerHatPosition.Y);
												player.SyncPlayerPositions();
												wallJumpTimer = 0;
											}
										}

										//wall jump with tapping
										if (gamePadState.Buttons.A == ButtonState.Pressed && gamePadState.ThumbSticks.Left.X == 0 &&
											gamePadState.DPad.Left == ButtonState.Released)
										{
											// A with the stick exactly centred and no D-pad toward
											// the wall jumps straight up. cornerJump is set so the
											// wall does not regrab on the next frame.
											playerJumpSFX.Play(1, -0.1f, 0);

											player.PlayerHatPosition = new Vector2(player.PlayerHatPosition.X + 3, player.PlayerHatPosition.Y);

											cornerJump = true; //ensures player can't do corner jumps with the wall jumping
											player.PlayerVerticalVelocity = playerJumpHeight;
										}

										//if button hasn't been pressed and player is still sliding down below the climbing rectangle
										if (drawingMode == false && physicsEngine.LeftSlidingCollisionCheck(player, levelRenderTarget, levelRenderTargetPixelData, bumper) &&
											gamePadState.ThumbSticks.Left.X > -0.5 && gamePadState.DPad.Left == ButtonState.Released)
										{
											// With no input toward the wall, the player slides
											// down 1 pixel per frame while the sliding check
											// reports wall below.
											player.PlayerHatPosition = new Vector2(player.PlayerHatPosition.X, player.PlayerHatPosition.Y + 1);
										}

										//if touching the top of the solid layer, slide down
										if (physicsEngine.TopCollisionCheck(player, levelRenderTarget, levelRenderTargetPixelData) == true)
										{
											// Touching solid above while on the wall sets a small
											// downward velocity.
											player.PlayerVerticalVelocity = 1;
										}
									}
								}
								#endregion

								#region Right Wall Climbing Collision
								else if (faceDirection == 1 &&
									physicsEngine.RightClimbingCollisionCheck(player, levelRenderTarget, levelRenderTargetPixelData, bumper) &&
									!physicsEngine.BottomSlidingCollisionCheck(player, levelRenderTarget, levelRenderTargetPixelData))
								{
									// Mirror of the left-wall block for a right wall: nudges and
									// steps are reversed, the jump goes left and the hold-away
									// needs the hat past the 48 pixel left bound.
									player.PlayerVerticalVelocity = 0;
									ladderTouching = true;

									player.PlayerHatTexture = playerAnimation.playerRightClimb[0].PlayerHatTexture;
									player.PlayerBodyTexture = playerAnimation.playerRightClimb[0].PlayerBodyTexture;
									player.PlayerArmsTexture = playerAnimation.playerRightClimb[0].PlayerArmsTexture;
									player.PlayerFeetTexture = playerAnimation.playerRightClimb[0].PlayerFeetTexture;

									player.CollisionDetectionRefresh();

									//sets it to the right 1 pixel
									player.PlayerHatPosition = new Vector2(player.PlayerHatPosition.X + 1, player.PlayerHatPosition.Y);
									player.SyncPlayerPositions();

									//loop for checking
									if (physicsEngine.RightClimbingSpriteCheck(player, levelRenderTarget, levelRenderTargetPixelData) == true)
									{
										// Steps up to 6 pixels left while contact holds, then 1
										// back right, then adds the RightClimbingCollisionHandling
										// offset.
										for (int i = 0; i <= 5; i++)
										{
											//if it is still climbing
											if (physicsEngine.RightClimbingCollisionCheck(player, levelRenderTarget, levelRenderTargetPixelData, bumper) == true)
											{
												//sets it to the left 1 pixel
												player.PlayerHatPosition = new Vector2(player.PlayerHatPosition.X - 1, player.PlayerHatPosition.Y);
												player.SyncPlayerPositions();
											}
										}

										//then sets it right 1 pixel
										player.PlayerHatPosition = new Vector2(player.PlayerHatPosition.X + 1, player.PlayerHatPosition.Y);
										player.SyncPlayerPositions();

										//sets new position according to how much it needs to correct its position
										player.PlayerHatPosition = new Vector2(player.PlayerHatPosition.X + physicsEngine.RightClimbingCollisionHandling(player, levelRenderTarget, levelRenderTargetPixelData, bumper), player.PlayerHatPosition.Y);
										player.SyncPlayerPositions();

										//wall jump with holding
										if ((gamePadState.ThumbSticks.Left.X <= -0.5 || gamePadState.DPad.Left == ButtonState.Pressed)
										&& player.PlayerHatPosition.X > 48)
										{
											// Holding left, away from the right wall, builds the
											// timer. A jumps 8 pixels left with velocity -8.
											wallJumpTimer += gameTime.ElapsedGameTime.TotalMilliseconds;

											if (gamePadState.Buttons.A == ButtonState.Pressed)
											{
												playerJumpSFX.Play(1, -0.1f, 0);

												player.PlayerHatPosition = new Vector2(player.PlayerHatPosition.X - 8, player.PlayerHatPosition.Y);
												player.SyncPlayerPositions();

												player.PlayerVerticalVelocity = playerJumpHeight;

												wallJumpTimer = 0;
											}

											//holding for 65ms before it allows another jump
											if (wallJumpTimer >= 65)
											{
												// Lets go 8 pixels left after 65 ms of holding
												// without A.
												player.PlayerHatPosition = new Vector2(player.PlayerHatPosition.X - 8, player.PlayerHatPosition.Y);
												player.SyncPlayerPositions();
												wallJumpTimer = 0;
											}
										}

										//wall jump with tapping
										if (gamePadState.Buttons.A == ButtonState.Pressed && gamePadState.ThumbSticks.Left.X == 0 &&
											gamePadState.DPad.Right == ButtonState.Released)
										{
											// Centred stick plus A jumps straight up and sets
											// cornerJump.
											playerJumpSFX.Play(1, -0.1f, 0);

											player.PlayerHatPosition = new Vector2(player.PlayerHatPosition.X - 3, player.PlayerHatPosition.Y);
											player.SyncPlayerPositions();

											cornerJump = true;
											player.PlayerVerticalVelocity = playerJumpHeight;
										}

										//if button hasn't been pressed and player is still sliding down below the climbing rectangle
										if (drawingMode == false && physicsEngine.RightSlidingCollisionCheck(player, levelRenderTarget, levelRenderTargetPixelData, bumper) &&
											gamePadState.ThumbSticks.Left.X < 0.5 && gamePadState.DPad.Right == ButtonState.Released)
										{
											// Slides 1 pixel a frame down the right wall when
											// there is no input toward it.
											player.PlayerHatPosition = new Vector2(player.PlayerHatPosition.X, player.PlayerHatPosition.Y + 1);
										}

										//if touching the top of the solid layer, slide down
										if (physicsEngine.TopCollisionCheck(player, levelRenderTarget, levelRenderTargetPixelData) == true)
										{
											// Contact above while on the wall sets a small
											// downward velocity, as on the left side.
											player.PlayerVerticalVelocity = 1;
										}
									}
								}
								#endregion
							}

							#endregion

							#region Not Touching Walls
							if (drawingMode == false)
							{
								//player only responds to controls if not touching walls
								if (ladderTouching == false)
								{
									#region Left Movement
									if ((gamePadState.ThumbSticks.Left.X <= -0.5 || gamePadState.DPad.Left == ButtonState.Pressed)
										&& player.PlayerHatPosition.X > 48)
									{
										// Left input moves the player by bumper only while the hat
										// is right of the 48 pixel bound. faceDirection is updated
										// even when a wall blocks the move.
										faceDirection = 0;

										// With no wall within bumper to the left, the walk frame
										// for LWalkCounter is shown and the player moves left.
										// Otherwise the player moves by the handling offset minus
										// 3 and drops 1 pixel if not grounded.
										if (!physicsEngine.LeftCollisionCheck(player, levelRenderTarget, levelRenderTargetPixelData, bumper))
										{
											player.PlayerHatTexture = playerAnimation.playerLeftWalk[LWalkCounter].PlayerHatTexture;
											player.PlayerBodyTexture = playerAnimation.playerLeftWalk[0].PlayerBodyTexture;
											player.PlayerArmsTexture = playerAnimation.playerLeftWalk[LWalkCounter].PlayerArmsTexture;
											player.PlayerFeetTexture = playerAnimation.playerLeftWalk[LWalkCounter].PlayerFeetTexture;

											player.PlayerHatPosition = new Vector2(player.PlayerHatPosition.X - (float)bumper, player.PlayerHatPosition.Y);
											player.SyncPlayerPositions();
										}
										else
										{
											player.PlayerHatPosition = new Vector2(player.PlayerHatPosition.X -
												physicsEngine.LeftCollisionHandling(player, levelRenderTarget, levelRenderTargetPixelData, bumper) + 3, player.PlayerHatPosition.Y);

											//bugfix
											if (!physicsEngine.BottomCollisionCheck(player, levelRenderTarget, levelRenderTargetPixelData))
											{
												player.PlayerHatPosition = new Vector2(player.PlayerHatPosition.X, player.PlayerHatPosition.Y + 1);
											}

											player.SyncPlayerPositions();
										}
									}

									//so it doesn't stop out of bounds
									if (player.PlayerHatPosition.X <= 48)
									{
										// A player at or past the left bound is pushed back right
										// by bumper.
										player.PlayerHatPosition = new Vector2(player.PlayerHatPosition.X + (float)bumper, player.PlayerHatPosition.Y);
										player.SyncPlayerPositions();
									}
									#endregion

									#region Right Movement
									if ((gamePadState.ThumbSticks.Left.X >= 0.5 || gamePadState.DPad.Right == ButtonState.Pressed)
										&& player.PlayerHatPosition.X + player.PlayerHatTexture.Width < 1232)
									{
										faceDirection = 1;
										// Right movement mirrors left. The hat's right edge must
										// stay under 1232, and the blocked case adds the handling
										// offset minus 3.
										if (!physicsEngine.RightCollisionCheck(player, levelRenderTarget, levelRenderTargetPixelData, bumper))
										{
											player.PlayerHatTexture = playerAnimation.playerRightWalk[RWalkCounter].PlayerHatTexture;
											player.PlayerBodyTexture = playerAnimation.playerRightWalk[0].PlayerBodyTexture;
											player.PlayerArmsTexture = playerAnimation.playerRightWalk[RWalkCounter].PlayerArmsTexture;
											player.PlayerFeetTexture = playerAnimation.playerRightWalk[RWalkCounter].PlayerFeetTexture;

											player.PlayerHatPosition = new Vector2(player.PlayerHatPosition.X + (float)bumper, player.PlayerHatPosition.Y);
											player.SyncPlayerPositions();
										}
										else
										{
											player.PlayerHatPosition = new Vector2(player.PlayerHatPosition.X +
											physicsEngine.RightCollisionHandling(player, levelRenderTarget, levelRenderTargetPixelData, bumper) - 3, player.PlayerHatPosition.Y);

											//bugfix
											if (!physicsEngine.BottomCollisionCheck(player, levelRenderTarget, levelRenderTargetPixelData))
											{
												player.PlayerHatPosition = new Vector2(player.PlayerHatPosition.X, player.PlayerHatPosition.Y + 1);
											}

											player.SyncPlayerPositions();
										}
									}
									//so it doesn't stop out of bounds
									if (player.PlayerHatPosition.X + player.PlayerHatTexture.Width >= 1232)
									{
										// A player whose right edge reaches 1232 is pushed back
										// left by bumper.
										player.PlayerHatPosition = new Vector2(player.PlayerHatPosition.X - (float)bumper, player.PlayerHatPosition.Y);
										player.SyncPlayerPositions();
									}

									// A jumps only while the bottom check finds ground under the
									// player.
									if (gamePadState.Buttons.A == ButtonState.Pressed && physicsEngine.BottomCollisionCheck(player, levelRenderTarget, levelRenderTargetPixelData))
									{
										playerJumpSFX.Play(1, -0.1f, 0);

										player.PlayerVerticalVelocity = playerJumpHeight;
										player.PlayerJumping = true;
									}
									#endregion
								}
								// Refreshes collision data after this frame's moves and texture
								// changes, before gravity.
								player.CollisionDetectionRefresh();
							}
							#endregion

							#region Player Gravity
							//gravity and player movement
							if (drawingMode == false && ladderTouching == false)
							{
								// Gravity and vertical motion are skipped in drawing mode and
								// while on a wall, so the player hangs still in those states.
								physicsEngine.Gravity(gameTime, player, levelRenderTarget, levelRenderTargetPixelData, gamePadState, ladderTouching, topCollision);
							}
							#endregion
						}
						#endregion
					}
					#endregion
				}
				#endregion

				#region Exit
				// Screen code 4 from the main menu ends the game.
				if (mainMenuControls == 4)
				{
					Exit();
				}
				#endregion
			}
			#endregion
		}


		/// <summary>
		/// Layers are drawn in order: menus, the world under the camera, the drawing cursor and its
		/// overlay, the pause, success and failure screens, the buy button, the start screen and
		/// the storage notice, so later layers cover earlier ones.
		/// </summary>
		protected override void Draw(GameTime gameTime)
		{
			#region Draw Function
			base.Draw(gameTime);

			GraphicsDevice.Clear(Color.CornflowerBlue);

			#region Draw Main Menu
			// The main menu is hidden while the start screen is up.
			if (mainMenuControls == 0 && startScreenToggle == false)
			{
				//draws main menu
				mainMenu.DrawMenu(menuBatch);
			}
			#endregion

			#region Draw Level Select
			if (levelSelectMenuToggle == true)
			{
				//draws level select menu
				levelSelectMenu.DrawMenu(menuBatch, levelRating, playerIndex);
			}
			#endregion

			#region Draw How to Play Screens
			if (howToPlayScreenToggle == true)
			{
				menuBatch.Begin();

				menuBatch.Draw(drawHowToPlayScreen, Vector2.Zero, Color.White);

				menuBatch.End();
			}
			#endregion

			try
			{
				// The camera matrix turns level coordinates into screen coordinates. FrontToBack
				// sorting orders sprites by the layer depths given below.
				spriteBatch.Begin(SpriteSortMode.FrontToBack, BlendState.AlphaBlend, null, null, null, null, camera.newTranslation(GraphicsDevice));

				#region Draw Level
				if (mainMenuControls == 1)
				{
					//draws the block count always!
					if (blockCount != 0)
					{
						// Text at camera position plus (900, 600) stays at a fixed spot on screen,
						// black while blocks remain and red at 0. The player parts use depths 0.1
						// feet, 0.2 body, 0.3 arms and 0.4 hat, which fix their order among
						// themselves, and the other sprites here keep the default depth.
						spriteBatch.DrawString(blockCountFont, "BLOCKS: " +
							blockCount.ToString(), new Vector2(camera.CameraPosition.X + 900, camera.CameraPosition.Y + 600), Color.Black);
					}
					else if (blockCount == 0)
					{
						spriteBatch.DrawString(blockCountFont, "BLOCKS: " +
							blockCount.ToString(), new Vector2(camera.CameraPosition.X + 900, camera.CameraPosition.Y + 600), Color.Red);
					}


					//bounds
					spriteBatch.Draw(levelBound, new Vector2(0, 0), Color.White);

					//flag
					spriteBatch.Draw(flagTexture,
						flagPosition, Color.White);

					//player
					//hat
					spriteBatch.Draw(player.PlayerHatTexture, new Rectangle(
						(int)player.PlayerHatPosition.X, (int)player.PlayerHatPosition.Y, player.PlayerHatTexture.Width,
						player.PlayerHatTexture.Height), null, Color.White,
						0f, new Vector2(0f, 0f), SpriteEffects.None, 0.4f);

					//body
					spriteBatch.Draw(player.PlayerBodyTexture, new Rectangle(
						(int)player.PlayerBodyPosition.X, (int)player.PlayerBodyPosition.Y, player.PlayerBodyTexture.Width,
						player.PlayerBodyTexture.Height), null, Color.White,
						0f, new Vector2(0f, 0f), SpriteEffects.None, 0.2f);

					//arms
					spriteBatch.Draw(player.PlayerArmsTexture, new Rectangle(
						(int)player.PlayerArmsPosition.X, (int)player.PlayerArmsPosition.Y, player.PlayerArmsTexture.Width,
						player.PlayerArmsTexture.Height), null, Color.White,
						0f, new Vector2(0f, 0f), SpriteEffects.None, 0.3f);

					//feet
					spriteBatch.Draw(player.PlayerFeetTexture, new Rectangle(
						(int)player.PlayerFeetPosition.X, (int)player.PlayerFeetPosition.Y, player.PlayerFeetTexture.Width,
						player.PlayerFeetTexture.Height), null, Color.White,
						0f, new Vector2(0f, 0f), SpriteEffects.None, 0.1f);

					//draws the rendertarget over it
					spriteBatch.Draw(levelRenderTarget, new Vector2(0, 0), Color.White);

					//fly layer
					if (levelSelected == false)
					{
						// Fly pad art uses the same level index rule as Update.
						if (flyPadLayers[currentLevel - 1] != null)
						{
							spriteBatch.Draw(flyPadLayers[currentLevel - 1].FlyPadLayerTexture,
								new Rectangle(0, 0, flyPadLayers[currentLevel - 1].FlyPadLayerTexture.Width, flyPadLayers[currentLevel - 1].FlyPadLayerTexture.Height), Color.White);
						}
					}
					else if (levelSelected == true)
					{
						if (flyPadLayers[levelSelectMenuControls] != null)
						{
							spriteBatch.Draw(flyPadLayers[levelSelectMenuControls].FlyPadLayerTexture,
								new Rectangle(0, 0, flyPadLayers[levelSelectMenuControls].FlyPadLayerTexture.Width, flyPadLayers[levelSelectMenuControls].FlyPadLayerTexture.Height), Color.White);
						}
					}

					//draws the block count during the game so it looks seamless
					if (blockCount != 0)
					{
						// The count is drawn a second time, the same way.
						spriteBatch.DrawString(blockCountFont, "BLOCKS: " +
							blockCount.ToString(), new Vector2(camera.CameraPosition.X + 900, camera.CameraPosition.Y + 600), Color.Black);
					}
					else if (blockCount == 0)
					{
						spriteBatch.DrawString(blockCountFont, "BLOCKS: " +
							blockCount.ToString(), new Vector2(camera.CameraPosition.X + 900, camera.CameraPosition.Y + 600), Color.Red);
					}
				}
				#endregion

				spriteBatch.End();
			}
			catch
			{
				// Ends the batch if drawing the world throws, so the next frame can call Begin
				// again.
				spriteBatch.End();
			}

			#region Draw Drawing Block
			// Only in drawing mode: the cursor block and the alpha overlay, sized 1280 by 720 and
			// placed at the camera position so it covers the visible area.
			if (drawingMode == true)
			{
				drawingModeBatch.Begin(SpriteSortMode.BackToFront, BlendState.AlphaBlend, null, null, null, null, camera.newTranslation(GraphicsDevice));

				drawingModeBatch.Draw(drawingBlocks[drawBlockType].DrawingBlockTexture, drawingBlocks[drawBlockType].DrawingBlockPosition, Color.White);

				drawingModeBatch.Draw(alphaLayer, new Rectangle((int)camera.CameraPosition.X, (int)camera.CameraPosition.Y, 1280, 720), Color.White);

				drawingModeBatch.End();
			}
			#endregion

			#region Draw All Screen Menus
			// Overlay menus receive alphaLayer to dim the game behind them, and the success menu
			// also gets currentLevel.
			if (pauseMenuToggle == true)
			{
				pauseMenu.DrawMenu(menuBatch, alphaLayer);
			}

			if (successMenuToggle == true)
			{
				successMenu.DrawMenu(menuBatch, currentLevel, alphaLayer);
			}

			if (failureMenuToggle == true)
			{
				failureMenu.DrawMenu(menuBatch, alphaLayer);
			}
			#endregion

			#region Buy Button Texture Display in Level 1
			// The buy button shows only in trial mode and only during play.
			if (Guide.IsTrialMode == true)
			{
				if (mainMenuControls == 1)
				{
					menuBatch.Begin();

					menuBatch.Draw(buyNowButton, new Vector2(80, 590), Color.White);

					menuBatch.End();
				}
			}
			#endregion

			#region Draw Start Screen
			if (startScreenToggle == true)
			{
				menuBatch.Begin();

				menuBatch.Draw(startScreenBG, Vector2.Zero, Color.White);
				// When saving is disabled, the save-disabled image is added and the press-start
				// image moves 230 pixels down.
				if (signedIn == true)
				{
					menuBatch.Draw(startScreenPressStart, Vector2.Zero, Color.White);
				}

				if (signedIn == false)
				{
					menuBatch.Draw(startScreenSaveDisabled, Vector2.Zero, Color.White);
					menuBatch.Draw(startScreenPressStart, new Vector2(0, 230), Color.White);
				}

				menuBatch.End();
			}
			#endregion

			#region Draw MU Removed
			// The storage notice is drawn last, over the dimming layer, so it covers everything
			// else.
			if (MURemovedScreenToggle == true)
			{
				menuBatch.Begin();

				menuBatch.Draw(alphaLayer, Vector2.Zero, Color.White);
				menuBatch.Draw(MURemovedScreen, Vector2.Zero, Color.White);

				menuBatch.End();
			}
			#endregion
			#endregion
		}
		#endregion


		#region Other Functions
		/// <summary>
		/// Loads every menu, screen, font, sound, player frame and level-object asset. It runs on
		/// startup and again on every level load from the main menu or level select.
		/// </summary>
		public void LoadDefaultData()
		{
			#region Load Main Menu
			mainMenu.LoadMenuTextures(Content);
			#endregion

			#region Load How to Play
			howToPlayScreen[0] = Content.Load<Texture2D>("Screens/How To Play/How To Play 1");
			howToPlayScreen[1] = Content.Load<Texture2D>("Screens/How To Play/How To Play 2");
			#endregion

			#region Load Level Select
			levelSelectMenu.LoadMenuTextures(Content);
			#endregion

			#region Load Pause Menu, Success Menu, Failure Menu
			pauseMenu.LoadMenuTextures(Content);

			successMenu.LoadMenuTextures(Content);

			failureMenu.LoadMenuTextures(Content);

			loadingScreen = Content.Load<Texture2D>("Screens/Loading Screen");

			MURemovedScreen = Content.Load<Texture2D>("Screens/MURemoved");
			#endregion

			#region Start Screen
			startScreenBG = Content.Load<Texture2D>("Screens/Start Screen/StartScreenBG");
			startScreenSaveDisabled = Content.Load<Texture2D>("Screens/Start Screen/SaveDisabled");
			startScreenPressStart = Content.Load<Texture2D>("Screens/Start Screen/PressStart");
			#endregion

			//alpha layer screen drawn when paused
			alphaLayer = Content.Load<Texture2D>("Screens/Alpha Layer");

			//block count text
			blockCountFont = Content.Load<SpriteFont>("BlockCount");

			//player frames
			player.LoadFrames(Content, playerAnimation);

			//bounds
			levelBound = Content.Load<Texture2D>("Levels/Objects/Bounds");

			//flags
			flagTexture = Content.Load<Texture2D>("Levels/Objects/Flag");
			// The flag's pixels are copied once so the flag test in Update can compare per pixel,
			// not just by rectangle.
			flagPixelData = new Color[flagTexture.Width * flagTexture.Height];
			flagTexture.GetData<Color>(flagPixelData);

			//sound effects
			buttonPressSFX = Content.Load<SoundEffect>("Sound Effects/ButtonPressSFX");
			playerJumpSFX = Content.Load<SoundEffect>("Sound Effects/PlayerJumpSFX");
			menuSelectionSFX = Content.Load<SoundEffect>("Sound Effects/MenuSelectionSFX");
			drawBlockSFX = Content.Load<SoundEffect>("Sound Effects/DrawBlockSFX");

			// The buy button texture is loaded only in trial mode, matching the only place Draw
			// uses it.
			if (Guide.IsTrialMode == true)
			{
				//buy now button
				buyNowButton = Content.Load<Texture2D>("BuyNowButton");
			}
		}

		/// <summary>
		/// Accepts a connected pad that is neither kind of guitar controller.
		/// </summary>
		public static bool IsAcceptablePad(PlayerIndex index, GamePadState gamePadState)
		{
			return gamePadState.IsConnected && GamePad.GetCapabilities(index).GamePadType != GamePadType.Guitar && GamePad.GetCapabilities(index).GamePadType != GamePadType.AlternateGuitar;
		}

		/// <summary>
		/// Returns false when no gamer is signed in at that index, otherwise that profile's
		/// permission to buy content. The buy paths open the sign-in screen when this is false.
		/// </summary>
		public static bool CanPlayerBuyGame(PlayerIndex player)
		{
			SignedInGamer gamer = Gamer.SignedInGamers[player];
			if (gamer == null)              
				return false;
			return gamer.Privileges.AllowPurchaseContent;
		}

		#endregion
	}
	#endregion
}
