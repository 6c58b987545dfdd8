/*
 * Runs a gamepad-driven title menu. It loads music, sound effects and full-screen layer textures,
 * animates a rotating sun and drifting clouds, tracks which of four buttons is highlighted, and
 * hands the chosen button number back to its caller. LoadMenuTextures has to run first, because
 * every other method reads the sounds and textures it assigns. The methods share state only
 * through fields. MenuControls repoints the button Draw* fields and moves the highlight,
 * AnimateMainMenu advances rotations and cloud positions, and DrawMenu only renders what those
 * fields hold. In trial mode a fifth Buy Now item is reached with left or right, and pressing A on
 * it opens the marketplace or a sign-in prompt through Guide.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;

namespace Block_Jump__XBOX_360_
{
     /// <summary>
     /// Wrapper type whose only member is the nested MainMenu class.
     /// </summary>
     class Main_Menu
    {
        /// <summary>
        /// Keeps the highlight, the input edge-trigger flags and the animation positions in
        /// instance fields, so one instance must persist across frames for movement and animation
        /// to carry over.
        /// </summary>
        public class MainMenu
        {
            //MAIN MENU VARIABLES//
            //SOUND EFFECTS//
            SoundEffect backgroundMusic;
            /// <summary>
            /// Looped instance of the menu theme, created and set to loop in LoadMenuTextures, and
            /// started from AnimateMainMenu.
            /// </summary>
            SoundEffectInstance backgroundMusicInstance;

            SoundEffect menuSelectionSFX;
            SoundEffect buttonPressSFX;

            //MAIN MENU TEXTURES //
            Texture2D MainMenuSky;
            Texture2D MainMenuGround;
            Texture2D MainMenuPlayer;
            Texture2D MainMenuSun;

            /// <summary>
            /// All eight rays load the same asset name, and ContentManager hands back its cached
            /// instance for a repeated name, so these fields share one texture and differ only in
            /// their rotation fields.
            /// </summary>
            Texture2D MainMenuSunRayA;
            Texture2D MainMenuSunRayB;
            Texture2D MainMenuSunRayC;
            Texture2D MainMenuSunRayD;
            Texture2D MainMenuSunRayE;
            Texture2D MainMenuSunRayF;
            Texture2D MainMenuSunRayG;
            Texture2D MainMenuSunRayH;

            Texture2D MainMenuCloudA;
            Texture2D MainMenuCloudB;
            Texture2D MainMenuCloudC;

            Texture2D MainMenuTitle;

            //TEXTURES USED IN DRAW//
            Texture2D DrawSky;
            Texture2D DrawGround;
            Texture2D DrawPlayer;
            Texture2D DrawSun;

            Texture2D DrawSunRayA;
            Texture2D DrawSunRayB;
            Texture2D DrawSunRayC;
            Texture2D DrawSunRayD;
            Texture2D DrawSunRayE;
            Texture2D DrawSunRayF;
            Texture2D DrawSunRayG;
            Texture2D DrawSunRayH;

            Texture2D DrawCloudA;
            Texture2D DrawCloudB;
            Texture2D DrawCloudC;

            /// <summary>
            /// The scene Draw* fields above are set once in LoadMenuTextures. These five button
            /// fields are repointed by MenuControls on each call to either the normal [0] or the
            /// highlighted [1] texture.
            /// </summary>
            Texture2D DrawTitle;
            Texture2D DrawPlay;
            Texture2D DrawLevelSelect;
            Texture2D DrawHowToPlay;
            Texture2D DrawExit;
            Texture2D DrawBuyNow;

            /// <summary>
            /// Highlighted item: 1 Play, 2 Level Select, 3 How To Play, 4 Exit, matching the
            /// numbers MenuControls returns; the up/down guards keep it within 1..4.
            /// </summary>
            int selectButton = 1;

            /// <summary>
            /// A is accepted only while this is true. It becomes true once A is seen released, and
            /// is cleared after a Buy Now press and by ResetSelectionCheck, so a press still held
            /// at that point is ignored until A is let go.
            /// </summary>
            bool selectionCheck = true;
            /// <summary>
            /// Each move clears this, and it is re-armed only when the stick and D-pad are back at
            /// neutral, so one push moves the highlight one step instead of one step per call.
            /// </summary>
            bool stickRelease = true;

            double FPSCounter = 0;
            int sunRayCounter = 0;

            /// <summary>
            /// True while the trial-only Buy Now item is highlighted; it overrides selectButton for
            /// highlighting and blocks the four numbered choices.
            /// </summary>
            bool buyNow = false;

            float SunRayARotation = 0f;
            /// <summary>
            /// Rays start π/4 (about 0.7854 rad) apart, so the eight cover a full turn: 0, π/4, π/2
            /// and so on up to 7π/4 ≈ 5.498.
            /// </summary>
            float SunRayBRotation = 0.7854f;
            float SunRayCRotation = 1.571f;
            float SunRayDRotation = 2.3562f;
            float SunRayERotation = 3.142f;
            float SunRayFRotation = 3.927f;
            float SunRayGRotation = 4.712f;
            float SunRayHRotation = 5.498f;

            /// <summary>
            /// Clouds start off-screen to the left at different distances; AnimateMainMenu moves
            /// them right and mirrors X once they pass their positive limit.
            /// </summary>
            Vector2 CloudAPosition = new Vector2(-1000, 0);
            Vector2 CloudBPosition = new Vector2(-2000, 0);
            Vector2 CloudCPosition = new Vector2(-3000, 0);

            /// <summary>
            /// Each button has two textures: index 0 normal, index 1 highlighted.
            /// </summary>
            Texture2D[] MainMenuPlay = new Texture2D[2];
            Texture2D[] MainMenuLevelSelect = new Texture2D[2];
            Texture2D[] MainMenuHowToPlay = new Texture2D[2];
            Texture2D[] MainMenuExit = new Texture2D[2];
            Texture2D[] MainMenuBuyNow = new Texture2D[2];

            /// <summary>
            /// Must run before the other methods, since they dereference these sounds and textures.
            /// It ends by pointing every Draw* field at a loaded texture, so DrawMenu has nothing
            /// null to draw even before MenuControls first runs.
            /// </summary>
            public void LoadMenuTextures(ContentManager Content)
            {
                backgroundMusic = Content.Load<SoundEffect>("Music/Main Menu Theme");
                backgroundMusicInstance = backgroundMusic.CreateInstance();
                backgroundMusicInstance.IsLooped = true;
                menuSelectionSFX = Content.Load<SoundEffect>("Sound Effects/MenuSelectionSFX");
                buttonPressSFX = Content.Load<SoundEffect>("Sound Effects/ButtonPressSFX");

                MainMenuSky = Content.Load<Texture2D>("Main Menu/MenuSky1");
                MainMenuGround = Content.Load<Texture2D>("Main Menu/MenuGround1");
                MainMenuPlayer = Content.Load<Texture2D>("Main Menu/MenuPlayer");
                MainMenuSun = Content.Load<Texture2D>("Main Menu/MenuSun1");

                MainMenuSunRayA = Content.Load<Texture2D>("Main Menu/SunRay");
                MainMenuSunRayB = Content.Load<Texture2D>("Main Menu/SunRay");
                MainMenuSunRayC = Content.Load<Texture2D>("Main Menu/SunRay");
                MainMenuSunRayD = Content.Load<Texture2D>("Main Menu/SunRay");
                MainMenuSunRayE = Content.Load<Texture2D>("Main Menu/SunRay");
                MainMenuSunRayF = Content.Load<Texture2D>("Main Menu/SunRay");
                MainMenuSunRayG = Content.Load<Texture2D>("Main Menu/SunRay");
                MainMenuSunRayH = Content.Load<Texture2D>("Main Menu/SunRay");

                MainMenuCloudA = Content.Load<Texture2D>("Main Menu/MenuCloudA1");
                MainMenuCloudB = Content.Load<Texture2D>("Main Menu/MenuCloudB1");
                MainMenuCloudC = Content.Load<Texture2D>("Main Menu/MenuCloudC1");

                MainMenuTitle = Content.Load<Texture2D>("Main Menu/MenuTitle1");

                MainMenuPlay[0] = Content.Load<Texture2D>("Main Menu/MenuPlay1");
                MainMenuPlay[1] = Content.Load<Texture2D>("Main Menu/MenuPlay2");

                MainMenuLevelSelect[0] = Content.Load<Texture2D>("Main Menu/MenuLevelSelect1");
                MainMenuLevelSelect[1] = Content.Load<Texture2D>("Main Menu/MenuLevelSelect2");

                MainMenuHowToPlay[0] = Content.Load<Texture2D>("Main Menu/MenuHowToPlay1");
                MainMenuHowToPlay[1] = Content.Load<Texture2D>("Main Menu/MenuHowToPlay2");

                MainMenuExit[0] = Content.Load<Texture2D>("Main Menu/MenuExit1");
                MainMenuExit[1] = Content.Load<Texture2D>("Main Menu/MenuExit2");

                MainMenuBuyNow[0] = Content.Load<Texture2D>("Main Menu/BuyNow1");
                MainMenuBuyNow[1] = Content.Load<Texture2D>("Main Menu/BuyNow2");

                DrawSky = MainMenuSky;
                DrawGround = MainMenuGround;
                DrawPlayer = MainMenuPlayer;
                DrawSun = MainMenuSun;

                DrawSunRayA = MainMenuSunRayA;
                DrawSunRayB = MainMenuSunRayB;
                DrawSunRayC = MainMenuSunRayC;
                DrawSunRayD = MainMenuSunRayD;
                DrawSunRayE = MainMenuSunRayE;
                DrawSunRayF = MainMenuSunRayF;
                DrawSunRayG = MainMenuSunRayG;
                DrawSunRayH = MainMenuSunRayH;

                DrawCloudA = MainMenuCloudA;
                DrawCloudB = MainMenuCloudB;
                DrawCloudC = MainMenuCloudC;

                DrawTitle = MainMenuTitle;

                // All buttons start unhighlighted; the first MenuControls call lights Play because
                // selectButton starts at 1.
                DrawPlay = MainMenuPlay[0];
                DrawLevelSelect = MainMenuLevelSelect[0];
                DrawHowToPlay = MainMenuHowToPlay[0];
                DrawExit = MainMenuExit[0];
                DrawBuyNow = MainMenuBuyNow[0];
            }

            /// <summary>
            /// Returns 0 when nothing was chosen on this call, or 1–4 when A accepts the
            /// highlighted numbered button. The Buy Now path never returns a non-zero value; it
            /// opens a Guide screen instead.
            /// </summary>
            public int MenuControls(PlayerIndex playerIndex)
            {
                // One snapshot feeds every test below, so all checks in this call see the same
                // input.
                GamePadState gamePadState = GamePad.GetState(playerIndex);

                // The highlight is refreshed from selectButton and buyNow as they stood before
                // this call's input, so a move shows on the next call. Buy Now takes precedence:
                // with selectButton 3 and buyNow true only Buy Now is lit, and moving left lights
                // How To Play again.
                if (buyNow)
                {
                    DrawPlay = MainMenuPlay[0];
                    DrawLevelSelect = MainMenuLevelSelect[0];
                    DrawHowToPlay = MainMenuHowToPlay[0];
                    DrawExit = MainMenuExit[0];
                    DrawBuyNow = MainMenuBuyNow[1];
                }

                else if (selectButton == 1 && !buyNow)
                {
                    DrawPlay = MainMenuPlay[1];
                    DrawLevelSelect = MainMenuLevelSelect[0];
                    DrawHowToPlay = MainMenuHowToPlay[0];
                    DrawExit = MainMenuExit[0];
                    DrawBuyNow = MainMenuBuyNow[0];
                }

                else if (selectButton == 2 && !buyNow)
                {
                    DrawPlay = MainMenuPlay[0];
                    DrawLevelSelect = MainMenuLevelSelect[1];
                    DrawHowToPlay = MainMenuHowToPlay[0];
                    DrawExit = MainMenuExit[0];
                    DrawBuyNow = MainMenuBuyNow[0];
                }

                else if (selectButton == 3 && !buyNow)
                {
                    DrawPlay = MainMenuPlay[0];
                    DrawLevelSelect = MainMenuLevelSelect[0];
                    DrawHowToPlay = MainMenuHowToPlay[1];
                    DrawExit = MainMenuExit[0];
                    DrawBuyNow = MainMenuBuyNow[0];
                }

                else if (selectButton == 4 && !buyNow)
                {
                    DrawPlay = MainMenuPlay[0];
                    DrawLevelSelect = MainMenuLevelSelect[0];
                    DrawHowToPlay = MainMenuHowToPlay[0];
                    DrawExit = MainMenuExit[1];
                    DrawBuyNow = MainMenuBuyNow[0];
                }

                // Neutral means all four D-pad directions are released and both stick axes lie
                // strictly between -0.5 and 0.5; a Y of exactly 0.5 is not neutral.
                if (gamePadState.DPad.Up == ButtonState.Released && gamePadState.DPad.Down == ButtonState.Released && gamePadState.DPad.Left == ButtonState.Released && gamePadState.DPad.Right == ButtonState.Released && gamePadState.ThumbSticks.Left.Y < 0.5 && gamePadState.ThumbSticks.Left.Y > -0.5 && gamePadState.ThumbSticks.Left.X > -0.5 && gamePadState.ThumbSticks.Left.X < 0.5)
                {
                    stickRelease = true;
                }
                
                // Only one branch runs, checked in the order up, down, right, left, so a diagonal
                // stick at (0.7, 0.7) moves up and leaves buyNow alone. Up stops at 1 and down at
                // 4 with no wraparound, and a blocked move falls through to the next test. Up and
                // down still change selectButton while buyNow is set, but buyNow keeps the
                // highlight.
                if (stickRelease && (gamePadState.ThumbSticks.Left.Y >= 0.5 || gamePadState.DPad.Up == ButtonState.Pressed) && selectButton != 1)
                {
                    menuSelectionSFX.Play(0.6f, 0f, 0f);
                    selectButton--;
                    stickRelease = false;
                }
                                    
                else if (stickRelease && (gamePadState.ThumbSticks.Left.Y <= -0.5 || gamePadState.DPad.Down == ButtonState.Pressed) && selectButton != 4)
                {
                    menuSelectionSFX.Play(0.6f, 0f, 0f);
                    selectButton++;
                    stickRelease = false;
                }

                else if (Guide.IsTrialMode && stickRelease && (gamePadState.ThumbSticks.Left.X >= 0.5 || gamePadState.DPad.Right == ButtonState.Pressed))
                {
                    menuSelectionSFX.Play(0.6f, 0f, 0f);
                    buyNow = true;
                    stickRelease = false;
                }

                else if (Guide.IsTrialMode && stickRelease && (gamePadState.ThumbSticks.Left.X <= -0.5 || gamePadState.DPad.Left == ButtonState.Pressed))
                {
                    menuSelectionSFX.Play(0.6f, 0f, 0f);
                    buyNow = false;
                    stickRelease = false;
                }

                // A must be seen released before another press counts.
                if (gamePadState.Buttons.A == ButtonState.Released)
                {
                    selectionCheck = true;
                }

                // While the system guide is already visible the press is skipped and buyNow stays
                // set, so the press is tried again on a later call.
                if (buyNow && gamePadState.Buttons.A == ButtonState.Pressed && selectionCheck == true)
                {
                    if (!Guide.IsVisible)
                    {
                        // With purchase privilege the marketplace opens; otherwise a sign-in
                        // prompt opens with one pane and online profiles only. Either way buyNow
                        // and selectionCheck are cleared, so the numbered checks below, which now
                        // see buyNow false, cannot turn the same press into a return value.
                        if (CanPlayerBuyGame(playerIndex))
                        {
                            Guide.ShowMarketplace(playerIndex);
                            buyNow = false;
                            selectionCheck = false;
                        }
                        else
                        {
                            Guide.ShowSignIn(1, true);
                            buyNow = false;
                            selectionCheck = false;
                        }
                    }
                }

                // Only one of these can match, since selectButton holds one value; the sound plays
                // and the number is returned at once. selectionCheck is left true here, so while A
                // stays down the same number comes back on each call until A is released or
                // ResetSelectionCheck runs.
                if (!buyNow && selectButton == 1 && gamePadState.Buttons.A == ButtonState.Pressed && selectionCheck == true)
                {
                    buttonPressSFX.Play(0.75f, 0f, 0f);
                    return 1;
                }

                else if (!buyNow && selectButton == 2 && gamePadState.Buttons.A == ButtonState.Pressed && selectionCheck == true)
                {
                    buttonPressSFX.Play(0.75f, 0f, 0f);
                    return 2;
                }

                else if (!buyNow && selectButton == 3 && gamePadState.Buttons.A == ButtonState.Pressed && selectionCheck == true)
                {
                    buttonPressSFX.Play(0.75f, 0f, 0f);
                    return 3;
                }

                else if (!buyNow && selectButton == 4 && gamePadState.Buttons.A == ButtonState.Pressed && selectionCheck == true)
                {
                    buttonPressSFX.Play(0.75f, 0f, 0f);
                    return 4;                    
                }

                return 0;
            }

            /// <summary>
            /// Advances the music, sun rays and clouds by one step per call: the rays by a fixed
            /// angle, the clouds by elapsed milliseconds.
            /// </summary>
            public void AnimateMainMenu(GameTime gameTime)
            {
                // Called on every update, so the looped theme plays whenever the menu animates.
                backgroundMusicInstance.Play();

                FPSCounter += gameTime.ElapsedGameTime.TotalMilliseconds;

                if (FPSCounter >= 30)
                {
                    sunRayCounter++;
                    FPSCounter=0;
                }

                if (sunRayCounter == 11)
                {
                    sunRayCounter = 0;
                }
                            
                // A fixed 0.005 rad per call, not scaled by elapsed time, so the spin follows the
                // update rate: 60 calls a second give 0.3 rad/s, about one turn in 21 s. An equal
                // step for all eight keeps the π/4 spacing.
                SunRayARotation += 0.005f;
                SunRayBRotation += 0.005f;
                SunRayCRotation += 0.005f;
                SunRayDRotation += 0.005f;
                SunRayERotation += 0.005f;
                SunRayFRotation += 0.005f;
                SunRayGRotation += 0.005f;
                SunRayHRotation += 0.005f;

                // Speed is 0.1 px per ms, or 100 px/s. Once X reaches the limit it is negated; for
                // example 1001.6 becomes -1001.6, sending the cloud back to the left. Each cloud's
                // span (twice its limit) grows with its speed, 2000/0.1, 4000/0.2 and 6000/0.3 ms,
                // so every pass takes about 20 s.
                if (CloudAPosition.X < 1000)
                {
                    CloudAPosition.X += (float)(0.1 * gameTime.ElapsedGameTime.TotalMilliseconds);
                }

                else
                {
                    CloudAPosition.X = CloudAPosition.X * -1;
                }

                // Cloud B: 0.2 px per ms, limit 2000.
                if (CloudBPosition.X < 2000)
                {
                    CloudBPosition.X += (float)(0.2 * gameTime.ElapsedGameTime.TotalMilliseconds);
                }

                else
                {
                    CloudBPosition.X = CloudBPosition.X * -1;
                }

                // Cloud C: 0.3 px per ms, limit 3000.
                if (CloudCPosition.X < 3000)
                {
                    CloudCPosition.X += (float)(0.3 * gameTime.ElapsedGameTime.TotalMilliseconds);
                }

                else
                {
                    CloudCPosition.X = CloudCPosition.X * -1;
                }
            }

            /// <summary>
            /// FrontToBack sorts by layerDepth, so lower depths are drawn first and end up behind.
            /// The order runs sky 0.00, rays 0.01–0.03, sun 0.04, ground 0.05, clouds 0.06–0.08,
            /// player 0.12, buttons 0.13–0.16, title 0.17. Every layer is a full 1280x720 image at
            /// the same origin, so where things appear comes from the artwork itself.
            /// </summary>
            public void DrawMenu(SpriteBatch menuBatch)
            {
                // The two branches are exclusive. The trial branch differs only by shifting the
                // four buttons 100 px left and adding Buy Now at 0.18, the topmost depth.
                if (!Guide.IsTrialMode)
                {
                    menuBatch.Begin(SpriteSortMode.FrontToBack, null);
                    menuBatch.Draw(DrawSky, new Rectangle(0, 0, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 0.00f);
                    menuBatch.Draw(DrawGround, new Rectangle(0, 0, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 0.05f);
                    menuBatch.Draw(DrawPlayer, new Rectangle(0, 0, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 0.12f);
                    menuBatch.Draw(DrawSun, new Rectangle(0, 0, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 0.04f);
                    // With origin Vector2.Zero the rays rotate about the destination rectangle's
                    // top-left corner, which is the screen's (0,0).
                    menuBatch.Draw(DrawSunRayA, new Rectangle(0, 0, 1280, 720), null, Color.White, SunRayARotation, Vector2.Zero, SpriteEffects.None, 0.01f);
                    menuBatch.Draw(DrawSunRayB, new Rectangle(0, 0, 1280, 720), null, Color.White, SunRayBRotation, Vector2.Zero, SpriteEffects.None, 0.02f);
                    menuBatch.Draw(DrawSunRayC, new Rectangle(0, 0, 1280, 720), null, Color.White, SunRayCRotation, Vector2.Zero, SpriteEffects.None, 0.03f);
                    menuBatch.Draw(DrawSunRayD, new Rectangle(0, 0, 1280, 720), null, Color.White, SunRayDRotation, Vector2.Zero, SpriteEffects.None, 0.03f);
                    menuBatch.Draw(DrawSunRayE, new Rectangle(0, 0, 1280, 720), null, Color.White, SunRayERotation, Vector2.Zero, SpriteEffects.None, 0.03f);
                    menuBatch.Draw(DrawSunRayF, new Rectangle(0, 0, 1280, 720), null, Color.White, SunRayFRotation, Vector2.Zero, SpriteEffects.None, 0.03f);
                    menuBatch.Draw(DrawSunRayG, new Rectangle(0, 0, 1280, 720), null, Color.White, SunRayGRotation, Vector2.Zero, SpriteEffects.None, 0.03f);
                    menuBatch.Draw(DrawSunRayH, new Rectangle(0, 0, 1280, 720), null, Color.White, SunRayHRotation, Vector2.Zero, SpriteEffects.None, 0.03f);
                    // Cloud rectangles take X from the cloud position truncated to int; Y stays 0
                    // because nothing changes it.
                    menuBatch.Draw(DrawCloudA, new Rectangle((int)CloudAPosition.X, (int)CloudAPosition.Y, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 0.08f);
                    menuBatch.Draw(DrawCloudB, new Rectangle((int)CloudBPosition.X, (int)CloudBPosition.Y, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 0.07f);
                    menuBatch.Draw(DrawCloudC, new Rectangle((int)CloudCPosition.X, (int)CloudCPosition.Y, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 0.06f);
                    menuBatch.Draw(DrawTitle, new Rectangle(0, 0, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 0.17f);
                    menuBatch.Draw(DrawPlay, new Rectangle(0, 0, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 0.13f);
                    menuBatch.Draw(DrawLevelSelect, new Rectangle(0, 0, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 0.14f);
                    menuBatch.Draw(DrawHowToPlay, new Rectangle(0, 0, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 0.15f);
                    menuBatch.Draw(DrawExit, new Rectangle(0, 0, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 0.16f);
                    menuBatch.End();
                }

                if (Guide.IsTrialMode)
                {
                    menuBatch.Begin(SpriteSortMode.FrontToBack, null);
                    menuBatch.Draw(DrawSky, new Rectangle(0, 0, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 0.00f);
                    menuBatch.Draw(DrawGround, new Rectangle(0, 0, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 0.05f);
                    menuBatch.Draw(DrawPlayer, new Rectangle(0, 0, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 0.12f);
                    menuBatch.Draw(DrawSun, new Rectangle(0, 0, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 0.04f);
                    menuBatch.Draw(DrawSunRayA, new Rectangle(0, 0, 1280, 720), null, Color.White, SunRayARotation, Vector2.Zero, SpriteEffects.None, 0.01f);
                    menuBatch.Draw(DrawSunRayB, new Rectangle(0, 0, 1280, 720), null, Color.White, SunRayBRotation, Vector2.Zero, SpriteEffects.None, 0.02f);
                    menuBatch.Draw(DrawSunRayC, new Rectangle(0, 0, 1280, 720), null, Color.White, SunRayCRotation, Vector2.Zero, SpriteEffects.None, 0.03f);
                    menuBatch.Draw(DrawSunRayD, new Rectangle(0, 0, 1280, 720), null, Color.White, SunRayDRotation, Vector2.Zero, SpriteEffects.None, 0.03f);
                    menuBatch.Draw(DrawSunRayE, new Rectangle(0, 0, 1280, 720), null, Color.White, SunRayERotation, Vector2.Zero, SpriteEffects.None, 0.03f);
                    menuBatch.Draw(DrawSunRayF, new Rectangle(0, 0, 1280, 720), null, Color.White, SunRayFRotation, Vector2.Zero, SpriteEffects.None, 0.03f);
                    menuBatch.Draw(DrawSunRayG, new Rectangle(0, 0, 1280, 720), null, Color.White, SunRayGRotation, Vector2.Zero, SpriteEffects.None, 0.03f);
                    menuBatch.Draw(DrawSunRayH, new Rectangle(0, 0, 1280, 720), null, Color.White, SunRayHRotation, Vector2.Zero, SpriteEffects.None, 0.03f);
                    menuBatch.Draw(DrawCloudA, new Rectangle((int)CloudAPosition.X, (int)CloudAPosition.Y, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 0.08f);
                    menuBatch.Draw(DrawCloudB, new Rectangle((int)CloudBPosition.X, (int)CloudBPosition.Y, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 0.07f);
                    menuBatch.Draw(DrawCloudC, new Rectangle((int)CloudCPosition.X, (int)CloudCPosition.Y, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 0.06f);
                    menuBatch.Draw(DrawTitle, new Rectangle(0, 0, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 0.17f);
                    // Shifted 100 px left to leave room for Buy Now.
                    menuBatch.Draw(DrawPlay, new Rectangle(-100, 0, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 0.13f);
                    menuBatch.Draw(DrawLevelSelect, new Rectangle(-100, 0, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 0.14f);
                    menuBatch.Draw(DrawHowToPlay, new Rectangle(-100, 0, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 0.15f);
                    menuBatch.Draw(DrawExit, new Rectangle(-100, 0, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 0.16f);
                    menuBatch.Draw(DrawBuyNow, new Rectangle(0, 0, 1280, 720), null, Color.White, 0f, Vector2.Zero, SpriteEffects.None, 0.18f);
                    menuBatch.End();
                }
            }

            /// <summary>
            /// Makes MenuControls ignore A until it next sees A released; for example, a press
            /// still held from another screen won't pick an item at once.
            /// </summary>
            public void ResetSelectionCheck()
            {
                selectionCheck = false;
            }

            /// <summary>
            /// The lookup yields null when no profile is signed in on that pad, and the method then
            /// returns false, which sends MenuControls to the sign-in prompt instead of the
            /// marketplace.
            /// </summary>
            public static bool CanPlayerBuyGame(PlayerIndex player)
            {
                SignedInGamer gamer = Gamer.SignedInGamers[player];
                if (gamer == null)
                    return false;
                return gamer.Privileges.AllowPurchaseContent;
            }

            //CONSTRUCTOR//
            public MainMenu()
            {
            }
        }
    }
}
