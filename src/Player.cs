/*
 * Holds the player's on-screen state and its animation frames. The state is split into four parts
 * (hat, body, arms and feet), and each part has a position, a texture, a screen rectangle and an
 * array of pixel colours. An animation store keeps frame arrays for each direction and action.
 * Animations.SetFrameCount allocates those arrays, and PlayerProperties.LoadFrames calls it and
 * then fills frame textures from the content pipeline. A PlayerProperties instance must have all
 * four textures assigned before SyncPlayerPositions or CollisionDetectionRefresh runs, because
 * both read texture sizes and neither checks for null.
 */
using Microsoft.Xna.Framework;

using Microsoft.Xna.Framework.Content;

using Microsoft.Xna.Framework.Graphics;

using Microsoft.Xna.Framework.Storage;

using Microsoft.Xna.Framework.GamerServices;

using Microsoft.Xna.Framework.Audio;

using Microsoft.Xna.Framework.Input;

using Microsoft.Xna.Framework.Media;

namespace Block_Jump__XBOX_360_
{
    /// <summary>
    /// Provides properties and methods for the player
    /// </summary>
    class Player
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Player"/> class.
        /// </summary>
        public Player()
        {

        }

        /// <summary>
        /// Live state of the drawn player, plus horizontal and vertical velocity, acceleration and
        /// a jumping flag. No constructor sets anything, so positions start at zero, rectangles are
        /// empty, velocities are 0.0, the flag is false, and every texture and pixel array is null
        /// until a caller assigns it.
        /// </summary>
        public class PlayerProperties 
        {
            /// <summary>
            /// Stores the vector2 value of the player's hat location on screen
            /// </summary>
            private Vector2 _playerHatPosition;

            /// <summary>
            /// Stores the vector2 value of the player's body location on screen
            /// </summary>
            private Vector2 _playerBodyPosition;

            /// <summary>
            /// Stores the vector2 value of the player's arms location on screen
            /// </summary>
            private Vector2 _playerArmsPosition;

            /// <summary>
            /// Stores the vector2 value of the player's feet location on screen
            /// </summary>
            private Vector2 _playerFeetPosition;

            /// <summary>
            /// Stores the player hat's texture data
            /// </summary>
            private Texture2D _playerHatTexture;

            /// <summary>
            /// Stores the player body's texture data
            /// </summary>
            private Texture2D _playerBodyTexture;

            /// <summary>
            /// Stores the player arms' texture data
            /// </summary>
            private Texture2D _playerArmsTexture;

            /// <summary>
            /// Stores the player feet's texture data
            /// </summary>
            private Texture2D _playerFeetTexture;

            /// <summary>
            /// Stores the player hat's rectangle on screen
            /// </summary>
            private Rectangle _playerHatRectangle;

            /// <summary>
            /// Stores the player body's rectangle on screen
            /// </summary>
            private Rectangle _playerBodyRectangle;

            /// <summary>
            /// Stores the player arms' rectangle on screen
            /// </summary>
            private Rectangle _playerArmsRectangle;

            /// <summary>
            /// Stores the player feet's rectangle on screen
            /// </summary>
            private Rectangle _playerFeetRectangle;

            /// <summary>
            /// Stores the Color array of the player's hat
            /// </summary>
            private Color[] _playerHatPixelData;

            /// <summary>
            /// Stores the Color array of the player's body
            /// </summary>
            private Color[] _playerBodyPixelData;

            /// <summary>
            /// Stores the Color array of the player's arms
            /// </summary>
            private Color[] _playerArmsPixelData;

            /// <summary>
            /// Stores the Color array of the player's feet
            /// </summary>
            private Color[] _playerFeetPixelData;

            /// <summary>
            /// Stores the value used to move the player horizontally
            /// </summary>
            private double _playerHorizontalVelocity;

            /// <summary>
            /// Stores the value used to move the player vertically
            /// </summary>
            private double _playerVerticalVelocity;

            /// <summary>
            /// Stores the value used to showcase the player's mid air
            /// acceleration
            /// </summary>
            private double _playerAcceleration;

            /// <summary>
            /// Stores the value that tells the game if the player is
            /// jumping or not
            /// </summary>
            private bool _playerJumping;

            /// <summary>
            /// Gets or sets the player hat position.
            /// </summary>
            /// <value>The player hat position.</value>
            public Vector2 PlayerHatPosition
            {
                // The hat position is the anchor that SyncPlayerPositions copies to the body, arms
                // and feet. Vector2 is a struct, so the getter returns a copy and a statement like
                // PlayerHatPosition.X = 5 will not compile; assign a whole new Vector2 instead.
                // Setting this does not move PlayerHatRectangle until SyncPlayerPositions runs.
                get { return _playerHatPosition; }
                set { _playerHatPosition = value; }
            }

            /// <summary>
            /// Gets or sets the player body position.
            /// </summary>
            /// <value>The player body position.</value>
            public Vector2 PlayerBodyPosition
            {
                // Overwritten with the hat position on every SyncPlayerPositions call, so a value
                // set only here is lost at the next sync.
                get { return _playerBodyPosition; }
                set { _playerBodyPosition = value; }
            }

            /// <summary>
            /// Gets or sets the player arms position.
            /// </summary>
            /// <value>The player arms position.</value>
            public Vector2 PlayerArmsPosition
            {
                // Like the body position, this is replaced by the hat position whenever
                // SyncPlayerPositions runs.
                get { return _playerArmsPosition; }
                set { _playerArmsPosition = value; }
            }

            /// <summary>
            /// Gets or sets the player feet position.
            /// </summary>
            /// <value>The player feet position.</value>
            public Vector2 PlayerFeetPosition
            {
                // Also reset to the hat position by SyncPlayerPositions. Because all four parts
                // share one origin, the feet sit at the hat's top-left corner unless a caller
                // offsets them after syncing.
                get { return _playerFeetPosition; }
                set { _playerFeetPosition = value; }
            }

            /// <summary>
            /// Gets or sets the player hat texture.
            /// </summary>
            /// <value>The player hat texture.</value>
            public Texture2D PlayerHatTexture
            {
                // Assigning a texture does not refresh PlayerHatRectangle or PlayerHatPixelData.
                // Call SyncPlayerPositions to resize the rectangle and CollisionDetectionRefresh
                // to reread the pixels, or both will still describe the old texture.
                get { return _playerHatTexture; }
                set { _playerHatTexture = value; }
            }

            /// <summary>
            /// Gets or sets the player body texture.
            /// </summary>
            /// <value>The player body texture.</value>
            public Texture2D PlayerBodyTexture
            {
                // Read for its Width and Height by SyncPlayerPositions and for its pixels by
                // CollisionDetectionRefresh, so it must be non-null before either runs.
                get { return _playerBodyTexture; }
                set { _playerBodyTexture = value; }
            }

            /// <summary>
            /// Gets or sets the player arms texture.
            /// </summary>
            /// <value>The player arms texture.</value>
            public Texture2D PlayerArmsTexture
            {
                // Same rule as the other part textures: it must be set before syncing or
                // refreshing pixel data.
                get { return _playerArmsTexture; }
                set { _playerArmsTexture = value; }
            }

            /// <summary>
            /// Gets or sets the player feet texture.
            /// </summary>
            /// <value>The player feet texture.</value>
            public Texture2D PlayerFeetTexture
            {
                // Same rule as the other part textures: a null value makes SyncPlayerPositions and
                // CollisionDetectionRefresh throw.
                get { return _playerFeetTexture; }
                set { _playerFeetTexture = value; }
            }

            /// <summary>
            /// Gets or sets the player hat rectangle.
            /// </summary>
            /// <value>
            /// The player hat rectangle.
            /// </value>
            public Rectangle PlayerHatRectangle
            {
                // Built by SyncPlayerPositions from the truncated hat position and the hat texture
                // size. Rectangle is a struct, so change it by assigning a new Rectangle, not by
                // editing a field through the property.
                get { return _playerHatRectangle; }
                set { _playerHatRectangle = value; }
            }

            /// <summary>
            /// Gets or sets the player body rectangle.
            /// </summary>
            /// <value>
            /// The player body rectangle.
            /// </value>
            public Rectangle PlayerBodyRectangle
            {
                // Shares its top-left corner with the hat rectangle after a sync; only its width
                // and height differ, taken from the body texture.
                get { return _playerBodyRectangle; }
                set { _playerBodyRectangle = value; }
            }

            /// <summary>
            /// Gets or sets the player arms rectangle.
            /// </summary>
            /// <value>
            /// The player arms rectangle.
            /// </value>
            public Rectangle PlayerArmsRectangle
            {
                // Same origin as the other part rectangles, sized from the arms texture.
                get { return _playerArmsRectangle; }
                set { _playerArmsRectangle = value; }
            }

            /// <summary>
            /// Gets or sets the player feet rectangle.
            /// </summary>
            /// <value>
            /// The player feet rectangle.
            /// </value>
            public Rectangle PlayerFeetRectangle
            {
                // Same origin as the other part rectangles, sized from the feet texture.
                get { return _playerFeetRectangle; }
                set { _playerFeetRectangle = value; }
            }

            /// <summary>
            /// Gets or sets the player hat pixel data.
            /// </summary>
            /// <value>The player hat pixel data.</value>
            public Color[] PlayerHatPixelData
            {
                // Returns the array reference itself, so callers share one buffer with this
                // object. CollisionDetectionRefresh replaces it with a new array, so any reference
                // a caller kept from an earlier call no longer matches the current texture.
                get { return _playerHatPixelData; }
                set { _playerHatPixelData = value; }
            }

            /// <summary>
            /// Gets or sets the player body pixel data.
            /// </summary>
            /// <value>The player body pixel data.</value>
            public Color[] PlayerBodyPixelData
            {
                // Filled by CollisionDetectionRefresh from the body texture; its length equals
                // that texture's Width times Height.
                get { return _playerBodyPixelData; }
                set { _playerBodyPixelData = value; }
            }

            /// <summary>
            /// Gets or sets the player arms pixel data.
            /// </summary>
            /// <value>The player arms pixel data.</value>
            public Color[] PlayerArmsPixelData
            {
                // Filled by CollisionDetectionRefresh from the arms texture; its length equals
                // that texture's Width times Height.
                get { return _playerArmsPixelData; }
                set { _playerArmsPixelData = value; }
            }

            /// <summary>
            /// Gets or sets the player feet pixel data.
            /// </summary>
            /// <value>The player feet pixel data.</value>
            public Color[] PlayerFeetPixelData
            {
                // Filled by CollisionDetectionRefresh from the feet texture; its length equals
                // that texture's Width times Height.
                get { return _playerFeetPixelData; }
                set { _playerFeetPixelData = value; }
            }

            /// <summary>
            /// Gets or sets the player horizontal velocity.
            /// </summary>
            /// <value>The player horizontal velocity.</value>
            public double PlayerHorizontalVelocity
            {
                // Stored as double while Vector2 components are float, so adding this to a
                // position needs an explicit (float) cast. Nothing in this class applies it to the
                // positions.
                get { return _playerHorizontalVelocity; }
                set { _playerHorizontalVelocity = value; }
            }

            /// <summary>
            /// Gets or sets the player vertical velocity.
            /// </summary>
            /// <value>The player vertical velocity.</value>
            public double PlayerVerticalVelocity
            {
                // Also a double; the sign convention and the per-frame application belong to
                // whatever code moves the player, since nothing here reads it.
                get { return _playerVerticalVelocity; }
                set { _playerVerticalVelocity = value; }
            }

            /// <summary>
            /// Gets or sets the player acceleration.
            /// </summary>
            /// <value>The player acceleration.</value>
            public double PlayerAcceleration
            {
                // Plain storage with no logic here; it starts at 0.0 until assigned.
                get { return _playerAcceleration; }
                set { _playerAcceleration = value; }
            }

            /// <summary>
            /// Gets or sets a value indicating whether [player jumping].
            /// </summary>
            /// <value><c>true</c> if [player jumping]; otherwise, <c>false</c>.</value>
            public bool PlayerJumping
            {
                // A plain flag that starts false; no method in this class sets or reads it.
                get { return _playerJumping; }
                set { _playerJumping = value; }
            }


            /// <summary>
            /// Syncs the player positions in case they
            /// don't match at a point
            /// </summary>
            public void SyncPlayerPositions()
            {
                // Positions are copied before any rectangle is built, because each rectangle below
                // reads its part's position. Reversing the order would build three rectangles from
                // stale positions.
                PlayerBodyPosition = PlayerHatPosition;
                PlayerArmsPosition = PlayerHatPosition;
                PlayerFeetPosition = PlayerHatPosition;

                // The (int) cast truncates toward zero: X = 10.9 gives 10 and X = -0.5 gives 0, so
                // small negative moves do not shift the rectangle left. Width and Height come from
                // the texture, so a null texture throws here.
                PlayerHatRectangle = new Rectangle((int)PlayerHatPosition.X,
                    (int)PlayerHatPosition.Y, PlayerHatTexture.Width,
                    PlayerHatTexture.Height);

                // After the copy above this uses the same X and Y as the hat, so only the size
                // differs from the hat rectangle.
                PlayerBodyRectangle = new Rectangle((int)PlayerBodyPosition.X,
                    (int)PlayerBodyPosition.Y, PlayerBodyTexture.Width,
                    PlayerBodyTexture.Height);

                // Sized from the arms texture; a frame whose arms image has different dimensions
                // changes this rectangle's size on the next sync.
                PlayerArmsRectangle = new Rectangle((int)PlayerArmsPosition.X,
                    (int)PlayerArmsPosition.Y, PlayerArmsTexture.Width,
                    PlayerArmsTexture.Height);

                // Last of the four rebuilds. Every rectangle is recreated from scratch on each
                // call, so this method is the only place here that keeps rectangles consistent
                // with positions and textures.
                PlayerFeetRectangle = new Rectangle((int)PlayerFeetPosition.X,
                    (int)PlayerFeetPosition.Y, PlayerFeetTexture.Width,
                    PlayerFeetTexture.Height);
            }

            /// <summary>
            /// Assigns the loaded textures to the frames of each animation
            /// </summary>
            /// <param name="Content">The content.</param>
            /// <param name="playerAnimation">The player animation.</param>
            public void LoadFrames(ContentManager Content,
                Player.Animations playerAnimation)
            {
                // Runs first so every slot indexed below holds a fresh PlayerFrames object.
                // Calling LoadFrames again discards the old arrays and their textures, and then
                // reloads. ContentManager caches assets by name, so a repeat load returns the
                // texture instance already loaded rather than reading it again.
                playerAnimation.SetFrameCount();

                // Array index i receives the asset numbered i + 1; for example playerLeftIdle[4]
                // gets the name ending in Hat5. Names are relative to the ContentManager's root
                // directory, and a missing asset makes Load throw ContentLoadException, leaving
                // the frames only partly filled.
                playerAnimation.playerLeftIdle[0].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Left/Idle/LIdleHat1");
                playerAnimation.playerLeftIdle[1].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Left/Idle/LIdleHat2");
                playerAnimation.playerLeftIdle[2].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Left/Idle/LIdleHat3");
                playerAnimation.playerLeftIdle[3].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Left/Idle/LIdleHat4");
                playerAnimation.playerLeftIdle[4].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Left/Idle/LIdleHat5");

                // Only idle frame 0 gets a body texture; PlayerBodyTexture stays null on idle
                // frames 1 to 4.
                playerAnimation.playerLeftIdle[0].PlayerBodyTexture =
                    Content.Load<Texture2D>("Player/Left/Idle/LIdleBody1");
                
                // Unlike the body, the arms get a texture on all five idle frames, indices 0 to 4.
                playerAnimation.playerLeftIdle[0].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Left/Idle/LIdleArms1");
                playerAnimation.playerLeftIdle[1].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Left/Idle/LIdleArms2");
                playerAnimation.playerLeftIdle[2].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Left/Idle/LIdleArms3");
                playerAnimation.playerLeftIdle[3].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Left/Idle/LIdleArms4");
                playerAnimation.playerLeftIdle[4].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Left/Idle/LIdleArms5");

                // Feet, like the body, are loaded only for idle frame 0, so frames 1 to 4 keep a
                // null feet texture.
                playerAnimation.playerLeftIdle[0].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Left/Idle/LIdleFeet1");

                // The walk arrays hold 19 frames, indices 0 to 18. A twentieth asset would need
                // the count in SetFrameCount raised first, or the assignment would throw
                // IndexOutOfRangeException.
                playerAnimation.playerLeftWalk[0].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkHat1");
                playerAnimation.playerLeftWalk[1].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkHat2");
                playerAnimation.playerLeftWalk[2].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkHat3");
                playerAnimation.playerLeftWalk[3].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkHat4");
                playerAnimation.playerLeftWalk[4].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkHat5");
                playerAnimation.playerLeftWalk[5].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkHat6");
                playerAnimation.playerLeftWalk[6].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkHat7");
                playerAnimation.playerLeftWalk[7].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkHat8");
                playerAnimation.playerLeftWalk[8].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkHat9");
                playerAnimation.playerLeftWalk[9].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkHat10");
                playerAnimation.playerLeftWalk[10].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkHat11");
                playerAnimation.playerLeftWalk[11].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkHat12");
                playerAnimation.playerLeftWalk[12].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkHat13");
                playerAnimation.playerLeftWalk[13].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkHat14");
                playerAnimation.playerLeftWalk[14].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkHat15");
                playerAnimation.playerLeftWalk[15].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkHat16");
                playerAnimation.playerLeftWalk[16].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkHat17");
                playerAnimation.playerLeftWalk[17].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkHat18");
                playerAnimation.playerLeftWalk[18].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkHat19");

                // As with idle, the walk body texture is set on frame 0 only.
                playerAnimation.playerLeftWalk[0].PlayerBodyTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkBody1");

                // Arms are loaded for all 19 walk frames, asset numbers 1 to 19.
                playerAnimation.playerLeftWalk[0].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkArms1");
                playerAnimation.playerLeftWalk[1].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkArms2");
                playerAnimation.playerLeftWalk[2].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkArms3");
                playerAnimation.playerLeftWalk[3].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkArms4");
                playerAnimation.playerLeftWalk[4].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkArms5");
                playerAnimation.playerLeftWalk[5].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkArms6");
                playerAnimation.playerLeftWalk[6].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkArms7");
                playerAnimation.playerLeftWalk[7].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkArms8");
                playerAnimation.playerLeftWalk[8].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkArms9");
                playerAnimation.playerLeftWalk[9].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkArms10");
                playerAnimation.playerLeftWalk[10].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkArms11");
                playerAnimation.playerLeftWalk[11].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkArms12");
                playerAnimation.playerLeftWalk[12].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkArms13");
                playerAnimation.playerLeftWalk[13].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkArms14");
                playerAnimation.playerLeftWalk[14].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkArms15");
                playerAnimation.playerLeftWalk[15].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkArms16");
                playerAnimation.playerLeftWalk[16].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkArms17");
                playerAnimation.playerLeftWalk[17].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkArms18");
                playerAnimation.playerLeftWalk[18].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkArms19");

                // Unlike idle, the walk cycle loads feet for every frame, so walk frames 0 to 18
                // all have hat, arms and feet textures.
                playerAnimation.playerLeftWalk[0].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkFeet1");
                playerAnimation.playerLeftWalk[1].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkFeet2");
                playerAnimation.playerLeftWalk[2].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkFeet3");
                playerAnimation.playerLeftWalk[3].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkFeet4");
                playerAnimation.playerLeftWalk[4].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkFeet5");
                playerAnimation.playerLeftWalk[5].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkFeet6");
                playerAnimation.playerLeftWalk[6].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkFeet7");
                playerAnimation.playerLeftWalk[7].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkFeet8");
                playerAnimation.playerLeftWalk[8].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkFeet9");
                playerAnimation.playerLeftWalk[9].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkFeet10");
                playerAnimation.playerLeftWalk[10].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkFeet11");
                playerAnimation.playerLeftWalk[11].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkFeet12");
                playerAnimation.playerLeftWalk[12].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkFeet13");
                playerAnimation.playerLeftWalk[13].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkFeet14");
                playerAnimation.playerLeftWalk[14].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkFeet15");
                playerAnimation.playerLeftWalk[15].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkFeet16");
                playerAnimation.playerLeftWalk[16].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkFeet17");
                playerAnimation.playerLeftWalk[17].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkFeet18");
                playerAnimation.playerLeftWalk[18].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Left/Walk/LWalkFeet19");

                // The climb arrays have one frame, and that frame gets all four part textures.
                playerAnimation.playerLeftClimb[0].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Left/Climb/LClimbHat1");

                playerAnimation.playerLeftClimb[0].PlayerBodyTexture =
                    Content.Load<Texture2D>("Player/Left/Climb/LClimbBody1");

                playerAnimation.playerLeftClimb[0].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Left/Climb/LClimbArms1");

                playerAnimation.playerLeftClimb[0].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Left/Climb/LClimbFeet1");

                // The right-facing assets follow the same pattern as the left-facing ones: the
                // same frame counts and the same parts loaded per frame.
                playerAnimation.playerRightIdle[0].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Right/Idle/RIdleHat1");
                playerAnimation.playerRightIdle[1].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Right/Idle/RIdleHat2");
                playerAnimation.playerRightIdle[2].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Right/Idle/RIdleHat3");
                playerAnimation.playerRightIdle[3].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Right/Idle/RIdleHat4");
                playerAnimation.playerRightIdle[4].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Right/Idle/RIdleHat5");

                // Body only on right idle frame 0, as on the left.
                playerAnimation.playerRightIdle[0].PlayerBodyTexture =
                    Content.Load<Texture2D>("Player/Right/Idle/RIdleBody1");

                // Arms on all five right idle frames.
                playerAnimation.playerRightIdle[0].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Right/Idle/RIdleArms1");
                playerAnimation.playerRightIdle[1].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Right/Idle/RIdleArms2");
                playerAnimation.playerRightIdle[2].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Right/Idle/RIdleArms3");
                playerAnimation.playerRightIdle[3].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Right/Idle/RIdleArms4");
                playerAnimation.playerRightIdle[4].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Right/Idle/RIdleArms5");

                // Feet only on right idle frame 0.
                playerAnimation.playerRightIdle[0].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Right/Idle/RIdleFeet1");

                // Right walk hats for indices 0 to 18, asset numbers 1 to 19.
                playerAnimation.playerRightWalk[0].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkHat1");
                playerAnimation.playerRightWalk[1].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkHat2");
                playerAnimation.playerRightWalk[2].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkHat3");
                playerAnimation.playerRightWalk[3].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkHat4");
                playerAnimation.playerRightWalk[4].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkHat5");
                playerAnimation.playerRightWalk[5].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkHat6");
                playerAnimation.playerRightWalk[6].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkHat7");
                playerAnimation.playerRightWalk[7].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkHat8");
                playerAnimation.playerRightWalk[8].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkHat9");
                playerAnimation.playerRightWalk[9].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkHat10");
                playerAnimation.playerRightWalk[10].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkHat11");
                playerAnimation.playerRightWalk[11].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkHat12");
                playerAnimation.playerRightWalk[12].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkHat13");
                playerAnimation.playerRightWalk[13].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkHat14");
                playerAnimation.playerRightWalk[14].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkHat15");
                playerAnimation.playerRightWalk[15].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkHat16");
                playerAnimation.playerRightWalk[16].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkHat17");
                playerAnimation.playerRightWalk[17].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkHat18");
                playerAnimation.playerRightWalk[18].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkHat19");

                // Body only on right walk frame 0.
                playerAnimation.playerRightWalk[0].PlayerBodyTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkBody1");

                // Arms for all 19 right walk frames.
                playerAnimation.playerRightWalk[0].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkArms1");
                playerAnimation.playerRightWalk[1].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkArms2");
                playerAnimation.playerRightWalk[2].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkArms3");
                playerAnimation.playerRightWalk[3].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkArms4");
                playerAnimation.playerRightWalk[4].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkArms5");
                playerAnimation.playerRightWalk[5].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkArms6");
                playerAnimation.playerRightWalk[6].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkArms7");
                playerAnimation.playerRightWalk[7].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkArms8");
                playerAnimation.playerRightWalk[8].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkArms9");
                playerAnimation.playerRightWalk[9].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkArms10");
                playerAnimation.playerRightWalk[10].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkArms11");
                playerAnimation.playerRightWalk[11].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkArms12");
                playerAnimation.playerRightWalk[12].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkArms13");
                playerAnimation.playerRightWalk[13].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkArms14");
                playerAnimation.playerRightWalk[14].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkArms15");
                playerAnimation.playerRightWalk[15].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkArms16");
                playerAnimation.playerRightWalk[16].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkArms17");
                playerAnimation.playerRightWalk[17].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkArms18");
                playerAnimation.playerRightWalk[18].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkArms19");

                // Feet for all 19 right walk frames.
                playerAnimation.playerRightWalk[0].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkFeet1");
                playerAnimation.playerRightWalk[1].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkFeet2");
                playerAnimation.playerRightWalk[2].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkFeet3");
                playerAnimation.playerRightWalk[3].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkFeet4");
                playerAnimation.playerRightWalk[4].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkFeet5");
                playerAnimation.playerRightWalk[5].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkFeet6");
                playerAnimation.playerRightWalk[6].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkFeet7");
                playerAnimation.playerRightWalk[7].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkFeet8");
                playerAnimation.playerRightWalk[8].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkFeet9");
                playerAnimation.playerRightWalk[9].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkFeet10");
                playerAnimation.playerRightWalk[10].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkFeet11");
                playerAnimation.playerRightWalk[11].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkFeet12");
                playerAnimation.playerRightWalk[12].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkFeet13");
                playerAnimation.playerRightWalk[13].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkFeet14");
                playerAnimation.playerRightWalk[14].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkFeet15");
                playerAnimation.playerRightWalk[15].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkFeet16");
                playerAnimation.playerRightWalk[16].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkFeet17");
                playerAnimation.playerRightWalk[17].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkFeet18");
                playerAnimation.playerRightWalk[18].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Right/Walk/RWalkFeet19");

                // The single right climb frame gets all four parts, matching the left climb frame.
                playerAnimation.playerRightClimb[0].PlayerHatTexture =
                    Content.Load<Texture2D>("Player/Right/Climb/RClimbHat1");

                playerAnimation.playerRightClimb[0].PlayerBodyTexture =
                    Content.Load<Texture2D>("Player/Right/Climb/RClimbBody1");

                playerAnimation.playerRightClimb[0].PlayerArmsTexture =
                    Content.Load<Texture2D>("Player/Right/Climb/RClimbArms1");

                playerAnimation.playerRightClimb[0].PlayerFeetTexture =
                    Content.Load<Texture2D>("Player/Right/Climb/RClimbFeet1");
            }

            /// <summary>
            /// Refreshes the collision detection
            /// </summary>
            public void CollisionDetectionRefresh()
            {
                // Array length must equal Width times Height for this whole-texture GetData
                // overload, or GetData throws. For example, a 32 by 48 hat gives 1536 entries.
                PlayerHatPixelData = new Color[PlayerHatTexture.Width *
                    PlayerHatTexture.Height];

                // Fills the array in row-major order, so the pixel at (x, y) is at index y * Width
                // + x. Per-pixel checks against PlayerHatRectangle must use that layout.
                PlayerHatTexture.GetData(PlayerHatPixelData);

                // A new array is allocated on every call, even when the texture size has not
                // changed.
                PlayerBodyPixelData = new Color[PlayerBodyTexture.Width *
                    PlayerBodyTexture.Height];

                // Copies the body texture's pixels into the new array; a null body texture throws
                // on the size read above, before this line is reached.
                PlayerBodyTexture.GetData(PlayerBodyPixelData);

                // Same sizing rule as the hat: Width times Height of the current arms texture.
                PlayerArmsPixelData = new Color[PlayerArmsTexture.Width *
                    PlayerArmsTexture.Height];

                // Copies the arms pixels row by row into the array just sized for them.
                PlayerArmsTexture.GetData(PlayerArmsPixelData);

                // After a texture swap this must run again, or the pixel data still describes the
                // previous image while the rectangle may already be resized.
                PlayerFeetPixelData = new Color[PlayerFeetTexture.Width * 
                    PlayerFeetTexture.Height];

                // The last of the four reads. All four part textures must be non-null for the call
                // to finish.
                PlayerFeetTexture.GetData(PlayerFeetPixelData);
            }
        }

        /// <summary>
        /// Handles the player frames
        /// </summary>
        public class PlayerFrames
        {
            /// <summary>
            /// Stores the player hat texture data
            /// </summary>
            private Texture2D _playerHatTexture;

            /// <summary>
            /// Stores the player body texture data
            /// </summary>
            private Texture2D _playerBodyTexture;

            /// <summary>
            /// Stores the player arms texture data
            /// </summary>
            private Texture2D _playerArmsTexture;

            /// <summary>
            /// Stores the player feet texture
            /// </summary>
            private Texture2D _playerFeetTexture;

            /// <summary>
            /// Gets or sets the player hat texture.
            /// </summary>
            /// <value>The player hat texture.</value>
            public Texture2D PlayerHatTexture
            {
                // A frame holds only textures, with no position or rectangle. The instance is the
                // one ContentManager returned, so frames that load the same asset name share one
                // texture object.
                get { return _playerHatTexture; }
                set { _playerHatTexture = value; }
            }

            /// <summary>
            /// Gets or sets the player body texture.
            /// </summary>
            /// <value>The player body texture.</value>
            public Texture2D PlayerBodyTexture
            {
                // On most idle and walk frames this stays null, because LoadFrames sets body
                // textures only on frame 0 of each of those animations.
                get { return _playerBodyTexture; }
                set { _playerBodyTexture = value; }
            }

            /// <summary>
            /// Gets or sets the player arms texture.
            /// </summary>
            /// <value>The player arms texture.</value>
            public Texture2D PlayerArmsTexture
            {
                // LoadFrames sets this on every idle and walk frame and on the climb frame.
                get { return _playerArmsTexture; }
                set { _playerArmsTexture = value; }
            }

            /// <summary>
            /// Gets or sets the player feet texture.
            /// </summary>
            /// <value>The player feet texture.</value>
            public Texture2D PlayerFeetTexture
            {
                // LoadFrames leaves this null on idle frames 1 to 4 but sets it on every walk
                // frame.
                get { return _playerFeetTexture; }
                set { _playerFeetTexture = value; }
            }
        }

        /// <summary>
        /// Keeps one PlayerFrames array per direction and action; all eight arrays are null until
        /// SetFrameCount runs.
        /// </summary>
        public class Animations
        {
            /// <summary>
            /// The backing arrays are reached only through the lowercase properties below.
            /// </summary>
            private PlayerFrames[] _playerLeftIdle;
            private PlayerFrames[] _playerLeftWalk;
            /// <summary>
            /// Set to six frames by SetFrameCount, as is the right-facing jump array.
            /// </summary>
            private PlayerFrames[] _playerLeftJump;
            private PlayerFrames[] _playerLeftClimb;
            private PlayerFrames[] _playerRightIdle;
            private PlayerFrames[] _playerRightWalk;
            private PlayerFrames[] _playerRightJump;
            private PlayerFrames[] _playerRightClimb;

            /// <summary>
            /// The setter replaces the whole array, and the next LoadFrames call, through
            /// SetFrameCount, replaces it again.
            /// </summary>
            public PlayerFrames[] playerLeftIdle
            {
                get { return _playerLeftIdle; }
                set { _playerLeftIdle = value; }
            }

            public PlayerFrames[] playerLeftWalk
            {
                get { return _playerLeftWalk; }
                set { _playerLeftWalk = value; }
            }

            public PlayerFrames[] playerLeftJump
            {
                get { return _playerLeftJump; }
                set { _playerLeftJump = value; }
            }

            public PlayerFrames[] playerLeftClimb
            {
                get { return _playerLeftClimb; }
                set { _playerLeftClimb = value; }
            }

            public PlayerFrames[] playerRightIdle
            {
                get { return _playerRightIdle; }
                set { _playerRightIdle = value; }
            }

            public PlayerFrames[] playerRightWalk
            {
                get { return _playerRightWalk; }
                set { _playerRightWalk = value; }
            }

            public PlayerFrames[] playerRightJump
            {
                get { return _playerRightJump; }
                set { _playerRightJump = value; }
            }

            public PlayerFrames[] playerRightClimb
            {
                get { return _playerRightClimb; }
                set { _playerRightClimb = value; }
            }

            /// <summary>
            /// Sets the frame count.
            /// </summary>
            public void SetFrameCount()
            {
                // Frame counts per direction are idle 5, walk 19, jump 6 and climb 1; LoadFrames'
                // indices depend on these sizes.
                playerLeftIdle = new PlayerFrames[5];

                // Fills every slot with a new PlayerFrames object so that LoadFrames can assign to
                // element properties without a null reference. The textures inside each frame stay
                // null until loaded.
                for (int i = 0; i < playerLeftIdle.Length; i++)
                {
                    playerLeftIdle[i] = new PlayerFrames();
                }

                // Nineteen walk slots, matching asset numbers 1 to 19 in LoadFrames.
                playerLeftWalk = new PlayerFrames[19];

                for (int i = 0; i < playerLeftWalk.Length; i++)
                {
                    playerLeftWalk[i] = new PlayerFrames();
                }

                // Six jump slots, each holding an empty PlayerFrames.
                playerLeftJump = new PlayerFrames[6];

                for (int i = 0; i < playerLeftJump.Length; i++)
                {
                    playerLeftJump[i] = new PlayerFrames();
                }

                // A single climb slot at index 0.
                playerLeftClimb = new PlayerFrames[1];

                for (int i = 0; i < playerLeftClimb.Length; i++)
                {
                    playerLeftClimb[i] = new PlayerFrames();
                }

                // The right-facing arrays repeat the left counts, starting with 5 idle frames.
                playerRightIdle = new PlayerFrames[5];
                
                for (int i = 0; i < playerRightIdle.Length; i++)
                {
                    playerRightIdle[i] = new PlayerFrames();
                }

                // Nineteen right walk slots.
                playerRightWalk = new PlayerFrames[19];

                for (int i = 0; i < playerRightWalk.Length; i++)
                {
                    playerRightWalk[i] = new PlayerFrames();
                }

                // Six right jump slots.
                playerRightJump = new PlayerFrames[6];

                for (int i = 0; i < playerRightJump.Length; i++)
                {
                    playerRightJump[i] = new PlayerFrames();
                }

                // One right climb slot. Each call to SetFrameCount replaces all eight arrays, so
                // textures loaded into the previous objects are dropped.
                playerRightClimb = new PlayerFrames[1];

                for (int i = 0; i < playerRightClimb.Length; i++)
                {
                    playerRightClimb[i] = new PlayerFrames();
                }
            }
        }
    }
}
