/*
 * Supplies per-level data for level indices 0 to 39: textures, start positions, flag position,
 * block count, rating and music. LoadLevels gives two caller-owned lists 40 null slots. setLevel
 * unloads the ContentManager, nulls the other slots and loads the requested solid layer and, for
 * most levels from index 11 on, a fly-pad layer, each with a Color copy of its pixels. The set*
 * lookups return fixed values per index and zeros outside that range. Music is chosen in bands of
 * ten levels, and playLevelMusic creates the instance that pause, stop and resume later use.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;

namespace Block_Jump__XBOX_360_
{
    partial class Levels
    {
        public class LevelProperties
        {
            /// <summary>
            /// setLevel reuses this one SolidLayer in every branch except index 4. Each call
            /// overwrites its texture, rectangle and pixel array and stores this same object in the
            /// list slot, so the slot refers to this field's object, not a copy.
            /// </summary>
            SolidLayer tempSolidLayer = new SolidLayer();
            /// <summary>
            /// Fly-pad layers are shared the same way: every fly-pad branch of setLevel writes into
            /// this one object before placing it in flyPadLayers.
            /// </summary>
            FlyPadLayer tempFlyPadLayer = new FlyPadLayer();

            //Songs
            SoundEffect levels1to10;
            /// <summary>
            /// These fields stay null until playLevelMusic reaches the band for indices 0 to 9, and
            /// stopLevelMusic and pauseLevelMusic test for that null before use.
            /// </summary>
            SoundEffectInstance levels1to10Instance;

            /// <summary>
            /// SoundEffect for indices 10 to 19, the second band tested in playLevelMusic.
            /// </summary>
            SoundEffect levels11to20;
            /// <summary>
            /// Instance for the second band; it is null until a level from 10 to 19 has been
            /// played.
            /// </summary>
            SoundEffectInstance levels11to20Instance;

            /// <summary>
            /// SoundEffect for indices 20 to 29, the third band.
            /// </summary>
            SoundEffect levels21to30;
            /// <summary>
            /// Instance for the third band, created only by playLevelMusic.
            /// </summary>
            SoundEffectInstance levels21to30Instance;

            /// <summary>
            /// SoundEffect for indices 30 to 39; indices 40 and above fall in no band.
            /// </summary>
            SoundEffect levels31to40;
            /// <summary>
            /// Instance for the fourth band; it stays null if no level from 30 to 39 is played.
            /// </summary>
            SoundEffectInstance levels31to40Instance;

            /// <summary>
            /// Run this once on empty lists before setLevel, which indexes both lists directly at 0
            /// to 39. On lists that already hold items, 40 more nulls go after them, and setLevel
            /// would then write over the existing items rather than these.
            /// </summary>
            public void LoadLevels(List<SolidLayer> solidLayers, List<FlyPadLayer> flyPadLayers)
            {
                // Simply fill the lists with the correct number of null places.
                for (int i = 0; i < 40; i++)
                {
                    // Null means no layer is loaded for that index. setLevel leaves most slots
                    // null, so any caller reading a slot must check for null first.
                    solidLayers.Add(null);
                    flyPadLayers.Add(null);
                }
            }

            /// <summary>
            /// Loads and starts the looping track for the band that holds currentLevel: below 10
            /// gives theme 1, 10 to 19 theme 2, 20 to 29 theme 3, and 30 to 39 theme 4. Index 25
            /// fails the first two tests and plays theme 3. A negative index counts as below 10,
            /// and 40 or above loads and plays nothing. Each call creates a new instance and
            /// overwrites that band's field.
            /// </summary>
            public void playLevelMusic(ContentManager Content, int currentLevel)
            {
                // Load and instanciate the song instance
                if (currentLevel < 10)
                {
                    // ContentManager returns its cached asset when the same name was already
                    // loaded and not unloaded, so repeat calls reuse the SoundEffect until
                    // setLevel's Content.Unload disposes it.
                    levels1to10 = Content.Load<SoundEffect>("Music/In Game Theme 1");
                    // A fresh instance per call, so the old one is no longer reachable through
                    // this field; stopLevelMusic and pauseLevelMusic only reach the latest one.
                    levels1to10Instance = levels1to10.CreateInstance();
                    // IsLooped is set before Play below, so the track repeats until stopLevelMusic
                    // or pauseLevelMusic acts on this instance.
                    levels1to10Instance.IsLooped = true;
                }
                else if (currentLevel < 20)
                {
                    // Same load, create and loop steps for the second band. This method does not
                    // stop other bands' instances, so callers use stopLevelMusic for that.
                    levels11to20 = Content.Load<SoundEffect>("Music/In Game Theme 2");
                    levels11to20Instance = levels11to20.CreateInstance();
                    levels11to20Instance.IsLooped = true;
                }
                else if (currentLevel < 30)
                {
                    // Third-band setup; only this branch assigns levels21to30Instance, which
                    // resumeLevelMusic relies on for indices 20 to 29.
                    levels21to30 = Content.Load<SoundEffect>("Music/In Game Theme 3");
                    levels21to30Instance = levels21to30.CreateInstance();
                    levels21to30Instance.IsLooped = true;
                }
                else if (currentLevel < 40)
                {
                    // Fourth-band setup for indices 30 to 39, the last range any method in this
                    // class handles.
                    levels31to40 = Content.Load<SoundEffect>("Music/In Game Theme 4");
                    levels31to40Instance = levels31to40.CreateInstance();
                    levels31to40Instance.IsLooped = true;
                }

                //Play music
                if (currentLevel < 10) { levels1to10Instance.Play(); }
                // The play tests repeat the band limits with explicit lower bounds, so only the
                // instance just created in the matching branch above is played. For 40 or above
                // none of them runs, so no null field is touched.
                if (currentLevel >= 10 && currentLevel < 20) { levels11to20Instance.Play(); }
                if (currentLevel >= 20 && currentLevel < 30) { levels21to30Instance.Play(); }
                if (currentLevel >= 30 && currentLevel < 40) { levels31to40Instance.Play(); }
            }

            /// <summary>
            /// Stops every band whose instance exists and whose SoundEffect is not disposed.
            /// ContentManager.Unload, which setLevel calls, disposes the SoundEffects loaded
            /// through it, and the IsDisposed test skips those.
            /// </summary>
            public void stopLevelMusic()
            {
                // The null test comes first because && short-circuits: the SoundEffect field, set
                // in the same branch as the instance, is then never read while null.
                if (levels1to10Instance != null && !levels1to10.IsDisposed)
                {
                    levels1to10Instance.Stop();
                }

                if (levels11to20Instance != null && !levels11to20.IsDisposed)
                {
                    levels11to20Instance.Stop();
                }

                if (levels21to30Instance != null && !levels21to30.IsDisposed)
                {
                    levels21to30Instance.Stop();
                }

                if (levels31to40Instance != null && !levels31to40.IsDisposed)
                {
                    levels31to40Instance.Stop();
                }
            }

            /// <summary>
            /// Pauses each existing, undisposed band instance rather than one chosen band, so it
            /// needs no level argument; resumeLevelMusic later restarts a single band.
            /// </summary>
            public void pauseLevelMusic()
            {
                if (levels1to10Instance != null && !levels1to10.IsDisposed)
                {
                    levels1to10Instance.Pause();
                }

                if (levels11to20Instance != null && !levels11to20.IsDisposed)
                {
                    levels11to20Instance.Pause();
                }

                if (levels21to30Instance != null && !levels21to30.IsDisposed)
                {
                    levels21to30Instance.Pause();
                }

                if (levels31to40Instance != null && !levels31to40.IsDisposed)
                {
                    levels31to40Instance.Pause();
                }
            }

            /// <summary>
            /// Resumes only the band that level falls in, using the same limits as playLevelMusic.
            /// That band's instance must already exist, because a null field here throws a
            /// NullReferenceException. Level 40 or above resumes nothing, and a negative level uses
            /// the first band.
            /// </summary>
            public void resumeLevelMusic(int level)
            {
                if (level < 10) { levels1to10Instance.Resume(); }
                else if (level < 20) { levels11to20Instance.Resume(); }
                else if (level < 30) { levels21to30Instance.Resume(); }
                else if (level < 40) { levels31to40Instance.Resume(); }
            }

            /// <summary>
            /// Rebuilds the loaded level data. Content.Unload runs first on every call, so assets
            /// loaded earlier through this ContentManager are released even when levelCheck is true
            /// or currentLevel is outside 0 to 39; in those cases nothing is loaded back. Otherwise
            /// exactly one branch matches currentLevel: it nulls the other slots, then loads the
            /// solid layer and, for levels that have one, the fly-pad layer. Both lists need at
            /// least 40 entries, as LoadLevels provides.
            /// </summary>
            public void setLevel(ContentManager Content, List<SolidLayer> solidLayers, List<FlyPadLayer> flyPadLayers, int currentLevel, bool levelCheck)
            {
                // The textures still held by the shared temp layers from the previous call are
                // released here and replaced below; anything loaded after this line stays loaded
                // until the next setLevel call.
                Content.Unload();

                //Loop through the list, replacing anything that isn't the current level with the null value if we are not in a Level check
                if (levelCheck == false && currentLevel == 0)
                {
                    // Clears indices 0 to 39 except currentLevel. With currentLevel 0, slots 1 to
                    // 39 become null in both lists, and slot 0 is overwritten below.
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            // Nulling only drops the list's reference; the shared tempSolidLayer
                            // object itself stays alive through the field.
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    //Then create and add the current level data to the list.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 1 - The Trial/Level 1 - Solid Layer");
                    // The position is set before the rectangle is built. This branch writes a
                    // literal 0, 0 origin for the rectangle, which matches the position just set.
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    // The rectangle spans the whole texture, so its size follows the loaded image:
                    // a 1280 by 4000 texture gives Rectangle(0, 0, 1280, 4000).
                    tempSolidLayer.SolidLayerRectangle = new Rectangle(0, 0, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    // This must follow the texture assignment, because SetPixelData sizes its
                    // array from the current texture; called earlier, it would read the previous
                    // level's released texture or a null one.
                    tempSolidLayer.SetPixelData();
                    // Stores the shared object itself. Level index 0 loads no fly-pad texture, so
                    // flyPadLayers gets no new layer here.
                    solidLayers[0] = tempSolidLayer;
                }

                // Index 1 loads the folder numbered 2; every branch's asset path uses the index
                // plus one.
                if (levelCheck == false && currentLevel == 1)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Whole-list clearing has already run above, so after this load only slot 1 of
                    // solidLayers is non-null.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 2 - Getting Started/Level 2 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    // Here the rectangle origin comes from the position cast to int, which for
                    // Vector2(0, 0) gives the same Rectangle as the literal form used for index 0.
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X,(int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    // The pixel copy for level index 1 replaces the array the shared layer held
                    // for the previous level.
                    tempSolidLayer.SetPixelData();
                    // Solid layer only; like indices 0 to 10, this level loads no fly-pad layer.
                    solidLayers[1] = tempSolidLayer;
                }

                // Each branch repeats the whole-list clearing before loading, so whichever index
                // ran last, afterwards only the requested solid-layer slot is non-null.
                if (levelCheck == false && currentLevel == 2)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Content.Load throws ContentLoadException if this asset name is not in the
                    // built content. Slot 2 then keeps its old value while the other slots are
                    // already null.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 3 - Jump This!/Level 3 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    // Fills the pixel array from the texture just loaded for index 2.
                    tempSolidLayer.SetPixelData();
                    // setPlayerStartPosition gives this index a spawn of (250, 3758) to pair with
                    // the layer stored here.
                    solidLayers[2] = tempSolidLayer;
                }

                // Index 3 loads folder 4; its setBlockCount value is 5.
                if (levelCheck == false && currentLevel == 3)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // The texture is loaded into the shared layer, overwriting the reference that
                    // index 2 or any other earlier branch left there.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 4 - A Little Harder/Level 4 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    // Literal-origin rectangle again, as for index 0; it equals the position-based
                    // form because the position is (0, 0).
                    tempSolidLayer.SolidLayerRectangle = new Rectangle(0, 0, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    // This runs after the rectangle, but only the texture matters to SetPixelData,
                    // so the rectangle and pixel steps could come in either order.
                    tempSolidLayer.SetPixelData();
                    // Slot 3 gets the shared object, with setFlagPosition giving (1146, 213) for
                    // the same index.
                    solidLayers[3] = tempSolidLayer;
                }

                // Unlike the other branches, index 4 builds a fresh SolidLayer instead of reusing
                // tempSolidLayer, so the object stored in slot 4 is not the one later calls
                // overwrite.
                if (levelCheck == false && currentLevel == 4)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // A new object each time this branch runs; tempSolidLayer keeps whatever the
                    // last other branch put in it.
                    SolidLayer temporarySolidLayer = new SolidLayer();
                    // The folder for index 4 is level 5; this is the only branch whose loaded
                    // texture goes into a local object.
                    temporarySolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 5 - Don't Trip/Level 5 - Solid Layer");
                    temporarySolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    // The rectangle origin is built from the new object's position, cast to int.
                    temporarySolidLayer.SolidLayerRectangle = new Rectangle((int)temporarySolidLayer.SolidLayerPosition.X, (int)temporarySolidLayer.SolidLayerPosition.Y, temporarySolidLayer.SolidLayerTexture.Width, temporarySolidLayer.SolidLayerTexture.Height);
                    // SetPixelData on the new object reads only the texture just loaded into it.
                    temporarySolidLayer.SetPixelData();
                    // Slot 4 now holds a layer separate from the shared field, and setBlockCount
                    // gives this index 7.
                    solidLayers[4] = temporarySolidLayer;
                }

                // Index 5 loads folder 6 and goes back to the shared tempSolidLayer.
                if (levelCheck == false && currentLevel == 5)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Replaces the shared layer's texture reference; the previous texture was
                    // released by the Unload at the top.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 6 - Move Along Now/Level 6 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    // Position-based rectangle, with origin (0, 0) and the texture's width and
                    // height.
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    // Regenerates the pixel array at this texture's size, so the length always
                    // matches Width times Height of the loaded image.
                    tempSolidLayer.SetPixelData();
                    // Slot 5 spawn is (86, 3720) and the flag is (630, 309), both from the lookup
                    // methods below.
                    solidLayers[5] = tempSolidLayer;
                }

                // Index 6 loads folder 7; setCameraStartPosition gives camera Y 3330 for this
                // index, shared only with indices 7 and 8.
                if (levelCheck == false && currentLevel == 6)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Same shared-layer load, so slot 6 ends up holding the same object any
                    // earlier shared branch stored.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 7 - Forget Walking/Level 7 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    // Whole-texture rectangle at the origin.
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    // The array is rebuilt here rather than reused, because each level's texture
                    // can differ in size.
                    tempSolidLayer.SetPixelData();
                    // Spawn (1024, 3785) goes with this slot.
                    solidLayers[6] = tempSolidLayer;
                }

                // Index 7 loads folder 8; its block count is 7 and its camera Y is 3330.
                if (levelCheck == false && currentLevel == 7)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Loads the index 7 solid texture into the shared layer.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 8 - Enough Kidding Around/Level 8 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    // The rectangle takes its size from the loaded texture, so a taller image
                    // gives a taller rectangle with no code change.
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    // Pixel data for collision or drawing reads from this array, which is
                    // refreshed here.
                    tempSolidLayer.SetPixelData();
                    // Slot 7 is assigned; the other 39 solid slots are null after the loop above.
                    solidLayers[7] = tempSolidLayer;
                }

                // Index 8 loads folder 9, the last index with camera Y 3330.
                if (levelCheck == false && currentLevel == 8)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Shared-layer texture for index 8.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 9 - Mixing It Up/Level 9 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    // Origin (0, 0) from the position; width and height from the texture.
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    // SetPixelData must follow the load on the line above it.
                    tempSolidLayer.SetPixelData();
                    // setBlockCount gives index 8 a count of 3.
                    solidLayers[8] = tempSolidLayer;
                }

                // Index 9 loads folder 10 and is the last level in the first music band; its start
                // values sit much higher, with spawn Y 1817 and camera Y 1280.
                if (levelCheck == false && currentLevel == 9)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Texture for index 9, loaded into the shared layer.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 10 - The Spiral/Level 10 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    // A smaller texture here only shrinks the rectangle; nothing else in this
                    // branch depends on the size.
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    // The pixel array length follows this texture's dimensions.
                    tempSolidLayer.SetPixelData();
                    // Slot 9's block count is 0 and its rating thresholds are 6, 7 and 9.
                    solidLayers[9] = tempSolidLayer;
                }

                // Index 10 is the first in the second music band and still loads a solid layer
                // only.
                if (levelCheck == false && currentLevel == 10)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Loads folder 11 into the shared layer.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 11 - Bits and Pieces/Level 11 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    // Position-based whole-texture rectangle.
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    // Refreshes the pixel array for index 10.
                    tempSolidLayer.SetPixelData();
                    // setBlockCount returns 10 for this slot.
                    solidLayers[10] = tempSolidLayer;
                }

                // Index 11 is the first branch that also loads a fly-pad layer. The solid layer is
                // loaded and stored first, then the fly-pad layer, each reading its own texture
                // for its pixel array.
                if (levelCheck == false && currentLevel == 11)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Loads the solid texture for folder 12.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 12 - Learning to Fly/Level 12 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    // The solid layer's pixels are copied before the fly-pad texture is loaded;
                    // the two arrays are separate.
                    tempSolidLayer.SetPixelData();
                    // Solid slot 11 is filled before the fly-pad steps below.
                    solidLayers[11] = tempSolidLayer;

                    // Fly-pad asset names leave out the dash used in solid-layer names ("Level 12
                    // Fly Pads" against "Level 12 - Solid Layer"), so a new level's files must
                    // follow both patterns exactly.
                    tempFlyPadLayer.FlyPadLayerTexture = Content.Load<Texture2D>(@"Levels/Level 12 - Learning to Fly/Level 12 Fly Pads");
                    // Fly pads sit at (0, 0) like the solid layer, so their pixels line up with
                    // the solid layer's pixels when both images are the same size.
                    tempFlyPadLayer.FlyPadLayerPosition = new Vector2(0, 0);
                    // The rectangle is built from the fly-pad position and texture size, the same
                    // way as the solid layer's.
                    tempFlyPadLayer.FlyPadLayerRectangle = new Rectangle((int)tempFlyPadLayer.FlyPadLayerPosition.X, (int)tempFlyPadLayer.FlyPadLayerPosition.Y, tempFlyPadLayer.FlyPadLayerTexture.Width, tempFlyPadLayer.FlyPadLayerTexture.Height);
                    // Fills FlyPadLayerPixelData from the fly-pad texture; it needs the texture
                    // assigned two lines above.
                    tempFlyPadLayer.SetPixelData();
                    // Stores the shared tempFlyPadLayer. Other slots were cleared above, so slot
                    // 11 is the only non-null fly-pad entry.
                    flyPadLayers[11] = tempFlyPadLayer;
                }

                // Index 12 loads solid and fly-pad layers from folder 13; its spawn is (60, 3744).
                if (levelCheck == false && currentLevel == 12)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Solid texture for index 12 into the shared layer.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 13 - Fall In Love/Level 13 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    tempSolidLayer.SetPixelData();
                    // The solid slot is set before fly-pad loading starts, so a fly-pad load
                    // failure leaves slot 12 solid already updated.
                    solidLayers[12] = tempSolidLayer;

                    // Fly-pad texture for index 12, overwriting the shared fly-pad layer's
                    // previous texture.
                    tempFlyPadLayer.FlyPadLayerTexture = Content.Load<Texture2D>(@"Levels/Level 13 - Fall In Love/Level 13 Fly Pads");
                    tempFlyPadLayer.FlyPadLayerPosition = new Vector2(0, 0);
                    tempFlyPadLayer.FlyPadLayerRectangle = new Rectangle((int)tempFlyPadLayer.FlyPadLayerPosition.X, (int)tempFlyPadLayer.FlyPadLayerPosition.Y, tempFlyPadLayer.FlyPadLayerTexture.Width, tempFlyPadLayer.FlyPadLayerTexture.Height);
                    // Copies the fly-pad pixels for index 12.
                    tempFlyPadLayer.SetPixelData();
                    // setBlockCount gives index 12 a count of 5.
                    flyPadLayers[12] = tempFlyPadLayer;
                }

                // Index 13 loads folder 14 with both layers; its flag is at (323, 777).
                if (levelCheck == false && currentLevel == 13)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Solid texture for index 13.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 14 - Lets Dance/Level 14 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    tempSolidLayer.SetPixelData();
                    // Solid slot 13 assigned; every other solid slot is null at this point.
                    solidLayers[13] = tempSolidLayer;

                    // Fly-pad texture for index 13 from the same folder as its solid layer.
                    tempFlyPadLayer.FlyPadLayerTexture = Content.Load<Texture2D>(@"Levels/Level 14 - Lets Dance/Level 14 Fly Pads");
                    tempFlyPadLayer.FlyPadLayerPosition = new Vector2(0, 0);
                    tempFlyPadLayer.FlyPadLayerRectangle = new Rectangle((int)tempFlyPadLayer.FlyPadLayerPosition.X, (int)tempFlyPadLayer.FlyPadLayerPosition.Y, tempFlyPadLayer.FlyPadLayerTexture.Width, tempFlyPadLayer.FlyPadLayerTexture.Height);
                    tempFlyPadLayer.SetPixelData();
                    // Fly-pad slot 13 receives the shared object.
                    flyPadLayers[13] = tempFlyPadLayer;
                }

                // Index 14 loads folder 15 with both layers; setBlockCount gives it 0.
                if (levelCheck == false && currentLevel == 14)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Solid layer for index 14.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 15 - Sharpshooter/Level 15 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    tempSolidLayer.SetPixelData();
                    // Stores the shared solid layer in slot 14.
                    solidLayers[14] = tempSolidLayer;

                    // Fly-pad layer for index 14, whose rating thresholds are 7, 10 and 14.
                    tempFlyPadLayer.FlyPadLayerTexture = Content.Load<Texture2D>(@"Levels/Level 15 - Sharpshooter/Level 15 Fly Pads");
                    tempFlyPadLayer.FlyPadLayerPosition = new Vector2(0, 0);
                    tempFlyPadLayer.FlyPadLayerRectangle = new Rectangle((int)tempFlyPadLayer.FlyPadLayerPosition.X, (int)tempFlyPadLayer.FlyPadLayerPosition.Y, tempFlyPadLayer.FlyPadLayerTexture.Width, tempFlyPadLayer.FlyPadLayerTexture.Height);
                    tempFlyPadLayer.SetPixelData();
                    // Fly-pad slot 14 is set.
                    flyPadLayers[14] = tempFlyPadLayer;
                }

                // Index 15 loads folder 16 with both layers; its spawn Y is 3452, only 172 below
                // its camera Y of 3280.
                if (levelCheck == false && currentLevel == 15)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Solid texture for index 15.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 16 - King of Climbers/Level 16 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    tempSolidLayer.SetPixelData();
                    // Solid slot 15 assigned.
                    solidLayers[15] = tempSolidLayer;

                    // Fly-pad texture for index 15.
                    tempFlyPadLayer.FlyPadLayerTexture = Content.Load<Texture2D>(@"Levels/Level 16 - King of Climbers/Level 16 Fly Pads");
                    tempFlyPadLayer.FlyPadLayerPosition = new Vector2(0, 0);
                    tempFlyPadLayer.FlyPadLayerRectangle = new Rectangle((int)tempFlyPadLayer.FlyPadLayerPosition.X, (int)tempFlyPadLayer.FlyPadLayerPosition.Y, tempFlyPadLayer.FlyPadLayerTexture.Width, tempFlyPadLayer.FlyPadLayerTexture.Height);
                    tempFlyPadLayer.SetPixelData();
                    // Fly-pad slot 15 assigned.
                    flyPadLayers[15] = tempFlyPadLayer;
                }

                // Index 16 loads folder 17 with a solid layer only; it is the one index between 11
                // and 19 without a fly-pad load.
                if (levelCheck == false && currentLevel == 16)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Solid texture for index 16.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 17 - Tunneling Through/Level 17 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    // Pixel copy for index 16.
                    tempSolidLayer.SetPixelData();
                    // Only the solid list gets a new layer here; setBlockCount gives this index 9.
                    solidLayers[16] = tempSolidLayer;
                }

                // Index 17 loads folder 18 with both layers; its flag at (1100, 1131) is 2617
                // above its spawn Y of 3748.
                if (levelCheck == false && currentLevel == 17)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Solid texture for index 17.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 18 - Hard Climb/Level 18 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    tempSolidLayer.SetPixelData();
                    // Solid slot 17 assigned.
                    solidLayers[17] = tempSolidLayer;

                    // Fly-pad texture for index 17.
                    tempFlyPadLayer.FlyPadLayerTexture = Content.Load<Texture2D>(@"Levels/Level 18 - Hard Climb/Level 18 Fly Pads");
                    tempFlyPadLayer.FlyPadLayerPosition = new Vector2(0, 0);
                    tempFlyPadLayer.FlyPadLayerRectangle = new Rectangle((int)tempFlyPadLayer.FlyPadLayerPosition.X, (int)tempFlyPadLayer.FlyPadLayerPosition.Y, tempFlyPadLayer.FlyPadLayerTexture.Width, tempFlyPadLayer.FlyPadLayerTexture.Height);
                    tempFlyPadLayer.SetPixelData();
                    // Fly-pad slot 17 assigned.
                    flyPadLayers[17] = tempFlyPadLayer;
                }

                // Index 18 loads folder 19 with both layers; its spawn is (664, 3776).
                if (levelCheck == false && currentLevel == 18)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Solid texture for index 18.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 19 - Goal!/Level 19 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    tempSolidLayer.SetPixelData();
                    // Solid slot 18 assigned.
                    solidLayers[18] = tempSolidLayer;

                    // Fly-pad texture for index 18.
                    tempFlyPadLayer.FlyPadLayerTexture = Content.Load<Texture2D>(@"Levels/Level 19 - Goal!/Level 19 Fly Pads");
                    tempFlyPadLayer.FlyPadLayerPosition = new Vector2(0, 0);
                    tempFlyPadLayer.FlyPadLayerRectangle = new Rectangle((int)tempFlyPadLayer.FlyPadLayerPosition.X, (int)tempFlyPadLayer.FlyPadLayerPosition.Y, tempFlyPadLayer.FlyPadLayerTexture.Width, tempFlyPadLayer.FlyPadLayerTexture.Height);
                    tempFlyPadLayer.SetPixelData();
                    // Fly-pad slot 18 assigned; setBlockCount gives 5.
                    flyPadLayers[18] = tempFlyPadLayer;
                }

                // Index 19 loads folder 20 with both layers and is the last level of the second
                // music band.
                if (levelCheck == false && currentLevel == 19)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Solid texture for index 19.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 20 - Traps/Level 20 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    tempSolidLayer.SetPixelData();
                    // Solid slot 19 assigned.
                    solidLayers[19] = tempSolidLayer;

                    // Fly-pad texture for index 19.
                    tempFlyPadLayer.FlyPadLayerTexture = Content.Load<Texture2D>(@"Levels/Level 20 - Traps/Level 20 Fly Pads");
                    tempFlyPadLayer.FlyPadLayerPosition = new Vector2(0, 0);
                    tempFlyPadLayer.FlyPadLayerRectangle = new Rectangle((int)tempFlyPadLayer.FlyPadLayerPosition.X, (int)tempFlyPadLayer.FlyPadLayerPosition.Y, tempFlyPadLayer.FlyPadLayerTexture.Width, tempFlyPadLayer.FlyPadLayerTexture.Height);
                    tempFlyPadLayer.SetPixelData();
                    // Fly-pad slot 19 assigned.
                    flyPadLayers[19] = tempFlyPadLayer;
                }

                // Index 20 loads folder 21 with a solid layer only and is the first level of the
                // third music band.
                if (levelCheck == false && currentLevel == 20)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Solid texture for index 20.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 21 - The Good Old Days/Level 21 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    // Pixel copy for index 20.
                    tempSolidLayer.SetPixelData();
                    // No fly-pad load for this index; setBlockCount gives 8.
                    solidLayers[20] = tempSolidLayer;
                }

                // Index 21 loads folder 22 with both layers; from here through index 31 every
                // branch loads a fly-pad layer.
                if (levelCheck == false && currentLevel == 21)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Solid texture for index 21.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 22 - Hard Times/Level 22 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    tempSolidLayer.SetPixelData();
                    // Solid slot 21 assigned.
                    solidLayers[21] = tempSolidLayer;

                    // Fly-pad texture for index 21.
                    tempFlyPadLayer.FlyPadLayerTexture = Content.Load<Texture2D>(@"Levels/Level 22 - Hard Times/Level 22 Fly Pads");
                    tempFlyPadLayer.FlyPadLayerPosition = new Vector2(0, 0);
                    tempFlyPadLayer.FlyPadLayerRectangle = new Rectangle((int)tempFlyPadLayer.FlyPadLayerPosition.X, (int)tempFlyPadLayer.FlyPadLayerPosition.Y, tempFlyPadLayer.FlyPadLayerTexture.Width, tempFlyPadLayer.FlyPadLayerTexture.Height);
                    tempFlyPadLayer.SetPixelData();
                    // Fly-pad slot 21 assigned.
                    flyPadLayers[21] = tempFlyPadLayer;
                }

                // Index 22 loads folder 23 with both layers; its spawn is (113, 3761).
                if (levelCheck == false && currentLevel == 22)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Solid texture for index 22.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 23 - Feeling Down/Level 23 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    tempSolidLayer.SetPixelData();
                    // Solid slot 22 assigned.
                    solidLayers[22] = tempSolidLayer;

                    // Fly-pad texture for index 22.
                    tempFlyPadLayer.FlyPadLayerTexture = Content.Load<Texture2D>(@"Levels/Level 23 - Feeling Down/Level 23 Fly Pads");
                    tempFlyPadLayer.FlyPadLayerPosition = new Vector2(0, 0);
                    tempFlyPadLayer.FlyPadLayerRectangle = new Rectangle((int)tempFlyPadLayer.FlyPadLayerPosition.X, (int)tempFlyPadLayer.FlyPadLayerPosition.Y, tempFlyPadLayer.FlyPadLayerTexture.Width, tempFlyPadLayer.FlyPadLayerTexture.Height);
                    tempFlyPadLayer.SetPixelData();
                    // Fly-pad slot 22 assigned.
                    flyPadLayers[22] = tempFlyPadLayer;
                }

                // Index 23 loads folder 24 with both layers; setBlockCount gives it 11.
                if (levelCheck == false && currentLevel == 23)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Solid texture for index 23.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 24 - Classic Jump/Level 24 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    tempSolidLayer.SetPixelData();
                    // Solid slot 23 assigned.
                    solidLayers[23] = tempSolidLayer;

                    // Fly-pad texture for index 23.
                    tempFlyPadLayer.FlyPadLayerTexture = Content.Load<Texture2D>(@"Levels/Level 24 - Classic Jump/Level 24 Fly Pads");
                    tempFlyPadLayer.FlyPadLayerPosition = new Vector2(0, 0);
                    tempFlyPadLayer.FlyPadLayerRectangle = new Rectangle((int)tempFlyPadLayer.FlyPadLayerPosition.X, (int)tempFlyPadLayer.FlyPadLayerPosition.Y, tempFlyPadLayer.FlyPadLayerTexture.Width, tempFlyPadLayer.FlyPadLayerTexture.Height);
                    tempFlyPadLayer.SetPixelData();
                    // Fly-pad slot 23 assigned.
                    flyPadLayers[23] = tempFlyPadLayer;
                }

                // Index 24 loads folder 25 with both layers; setBlockCount gives it 100, the
                // largest count in the table.
                if (levelCheck == false && currentLevel == 24)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Solid texture for index 24.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 25 - Build It/Level 25 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    tempSolidLayer.SetPixelData();
                    // Solid slot 24 assigned.
                    solidLayers[24] = tempSolidLayer;

                    // Fly-pad texture for index 24.
                    tempFlyPadLayer.FlyPadLayerTexture = Content.Load<Texture2D>(@"Levels/Level 25 - Build It/Level 25 Fly Pads");
                    tempFlyPadLayer.FlyPadLayerPosition = new Vector2(0, 0);
                    tempFlyPadLayer.FlyPadLayerRectangle = new Rectangle((int)tempFlyPadLayer.FlyPadLayerPosition.X, (int)tempFlyPadLayer.FlyPadLayerPosition.Y, tempFlyPadLayer.FlyPadLayerTexture.Width, tempFlyPadLayer.FlyPadLayerTexture.Height);
                    tempFlyPadLayer.SetPixelData();
                    // Fly-pad slot 24 assigned.
                    flyPadLayers[24] = tempFlyPadLayer;
                }

                // Index 25 loads folder 26 with both layers; its spawn is (995, 3797).
                if (levelCheck == false && currentLevel == 25)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Solid texture for index 25.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 26 - Blocks/Level 26 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    tempSolidLayer.SetPixelData();
                    // Solid slot 25 assigned.
                    solidLayers[25] = tempSolidLayer;

                    // Fly-pad texture for index 25.
                    tempFlyPadLayer.FlyPadLayerTexture = Content.Load<Texture2D>(@"Levels/Level 26 - Blocks/Level 26 Fly Pads");
                    tempFlyPadLayer.FlyPadLayerPosition = new Vector2(0, 0);
                    tempFlyPadLayer.FlyPadLayerRectangle = new Rectangle((int)tempFlyPadLayer.FlyPadLayerPosition.X, (int)tempFlyPadLayer.FlyPadLayerPosition.Y, tempFlyPadLayer.FlyPadLayerTexture.Width, tempFlyPadLayer.FlyPadLayerTexture.Height);
                    tempFlyPadLayer.SetPixelData();
                    // Fly-pad slot 25 assigned.
                    flyPadLayers[25] = tempFlyPadLayer;
                }

                // Index 26 loads folder 27 with both layers; its flag is at (55, 121).
                if (levelCheck == false && currentLevel == 26)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Solid texture for index 26.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 27 - Time To Worry/Level 27 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    tempSolidLayer.SetPixelData();
                    // Solid slot 26 assigned.
                    solidLayers[26] = tempSolidLayer;

                    // Fly-pad texture for index 26.
                    tempFlyPadLayer.FlyPadLayerTexture = Content.Load<Texture2D>(@"Levels/Level 27 - Time To Worry/Level 27 Fly Pads");
                    tempFlyPadLayer.FlyPadLayerPosition = new Vector2(0, 0);
                    tempFlyPadLayer.FlyPadLayerRectangle = new Rectangle((int)tempFlyPadLayer.FlyPadLayerPosition.X, (int)tempFlyPadLayer.FlyPadLayerPosition.Y, tempFlyPadLayer.FlyPadLayerTexture.Width, tempFlyPadLayer.FlyPadLayerTexture.Height);
                    tempFlyPadLayer.SetPixelData();
                    // Fly-pad slot 26 assigned.
                    flyPadLayers[26] = tempFlyPadLayer;
                }

                // Index 27 loads folder 28 with both layers; its spawn is (60, 3727).
                if (levelCheck == false && currentLevel == 27)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Solid texture for index 27.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 28 - Be Quick!/Level 28 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    tempSolidLayer.SetPixelData();
                    // Solid slot 27 assigned.
                    solidLayers[27] = tempSolidLayer;

                    // Fly-pad texture for index 27.
                    tempFlyPadLayer.FlyPadLayerTexture = Content.Load<Texture2D>(@"Levels/Level 28 - Be Quick!/Level 28 Fly Pads");
                    tempFlyPadLayer.FlyPadLayerPosition = new Vector2(0, 0);
                    tempFlyPadLayer.FlyPadLayerRectangle = new Rectangle((int)tempFlyPadLayer.FlyPadLayerPosition.X, (int)tempFlyPadLayer.FlyPadLayerPosition.Y, tempFlyPadLayer.FlyPadLayerTexture.Width, tempFlyPadLayer.FlyPadLayerTexture.Height);
                    tempFlyPadLayer.SetPixelData();
                    // Fly-pad slot 27 assigned.
                    flyPadLayers[27] = tempFlyPadLayer;
                }

                // Index 28 loads folder 29 with both layers; like index 9 it uses camera Y 1280,
                // with spawn Y 1811.
                if (levelCheck == false && currentLevel == 28)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Solid texture for index 28.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 29 - Shorty/Level 29 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    tempSolidLayer.SetPixelData();
                    // Solid slot 28 assigned.
                    solidLayers[28] = tempSolidLayer;

                    // Fly-pad texture for index 28.
                    tempFlyPadLayer.FlyPadLayerTexture = Content.Load<Texture2D>(@"Levels/Level 29 - Shorty/Level 29 Fly Pads");
                    tempFlyPadLayer.FlyPadLayerPosition = new Vector2(0, 0);
                    tempFlyPadLayer.FlyPadLayerRectangle = new Rectangle((int)tempFlyPadLayer.FlyPadLayerPosition.X, (int)tempFlyPadLayer.FlyPadLayerPosition.Y, tempFlyPadLayer.FlyPadLayerTexture.Width, tempFlyPadLayer.FlyPadLayerTexture.Height);
                    tempFlyPadLayer.SetPixelData();
                    // Fly-pad slot 28 assigned.
                    flyPadLayers[28] = tempFlyPadLayer;
                }

                // Index 29 loads folder 30 with both layers and ends the third music band.
                if (levelCheck == false && currentLevel == 29)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Solid texture for index 29.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 30 - Hop To It/Level 30 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    tempSolidLayer.SetPixelData();
                    // Solid slot 29 assigned.
                    solidLayers[29] = tempSolidLayer;

                    // Fly-pad texture for index 29.
                    tempFlyPadLayer.FlyPadLayerTexture = Content.Load<Texture2D>(@"Levels/Level 30 - Hop To It/Level 30 Fly Pads");
                    tempFlyPadLayer.FlyPadLayerPosition = new Vector2(0, 0);
                    tempFlyPadLayer.FlyPadLayerRectangle = new Rectangle((int)tempFlyPadLayer.FlyPadLayerPosition.X, (int)tempFlyPadLayer.FlyPadLayerPosition.Y, tempFlyPadLayer.FlyPadLayerTexture.Width, tempFlyPadLayer.FlyPadLayerTexture.Height);
                    tempFlyPadLayer.SetPixelData();
                    // Fly-pad slot 29 assigned.
                    flyPadLayers[29] = tempFlyPadLayer;
                }

                // Index 30 loads folder 31 with both layers and is the first level of the fourth
                // music band.
                if (levelCheck == false && currentLevel == 30)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Solid texture for index 30.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 31 - Mountain Climber/Level 31 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    tempSolidLayer.SetPixelData();
                    // Solid slot 30 assigned.
                    solidLayers[30] = tempSolidLayer;

                    // Fly-pad texture for index 30.
                    tempFlyPadLayer.FlyPadLayerTexture = Content.Load<Texture2D>(@"Levels/Level 31 - Mountain Climber/Level 31 Fly Pads");
                    tempFlyPadLayer.FlyPadLayerPosition = new Vector2(0, 0);
                    tempFlyPadLayer.FlyPadLayerRectangle = new Rectangle((int)tempFlyPadLayer.FlyPadLayerPosition.X, (int)tempFlyPadLayer.FlyPadLayerPosition.Y, tempFlyPadLayer.FlyPadLayerTexture.Width, tempFlyPadLayer.FlyPadLayerTexture.Height);
                    tempFlyPadLayer.SetPixelData();
                    // Fly-pad slot 30 assigned.
                    flyPadLayers[30] = tempFlyPadLayer;
                }

                // Index 31 loads folder 32 with both layers; setBlockCount gives it 0.
                if (levelCheck == false && currentLevel == 31)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Solid texture for index 31.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 32 - The Flying Shroom/Level 32 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    tempSolidLayer.SetPixelData();
                    // Solid slot 31 assigned.
                    solidLayers[31] = tempSolidLayer;

                    // Fly-pad texture for index 31.
                    tempFlyPadLayer.FlyPadLayerTexture = Content.Load<Texture2D>(@"Levels/Level 32 - The Flying Shroom/Level 32 Fly Pads");
                    tempFlyPadLayer.FlyPadLayerPosition = new Vector2(0, 0);
                    tempFlyPadLayer.FlyPadLayerRectangle = new Rectangle((int)tempFlyPadLayer.FlyPadLayerPosition.X, (int)tempFlyPadLayer.FlyPadLayerPosition.Y, tempFlyPadLayer.FlyPadLayerTexture.Width, tempFlyPadLayer.FlyPadLayerTexture.Height);
                    tempFlyPadLayer.SetPixelData();
                    // Fly-pad slot 31 assigned.
                    flyPadLayers[31] = tempFlyPadLayer;
                }

                // Index 32 loads folder 33 with a solid layer only, the last index without a
                // fly-pad load.
                if (levelCheck == false && currentLevel == 32)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Solid texture for index 32.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 33 - Robo Flag/Level 33 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    // Pixel copy for index 32.
                    tempSolidLayer.SetPixelData();
                    // No fly-pad load here; its camera Y is 2280 and its spawn Y is 2640.
                    solidLayers[32] = tempSolidLayer;
                }

                // Index 33 loads folder 34 with both layers; every branch from here to index 39
                // loads fly pads.
                if (levelCheck == false && currentLevel == 33)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Solid texture for index 33.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 34 - Almost There/Level 34 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    tempSolidLayer.SetPixelData();
                    // Solid slot 33 assigned.
                    solidLayers[33] = tempSolidLayer;

                    // Fly-pad texture for index 33.
                    tempFlyPadLayer.FlyPadLayerTexture = Content.Load<Texture2D>(@"Levels/Level 34 - Almost There/Level 34 Fly Pads");
                    tempFlyPadLayer.FlyPadLayerPosition = new Vector2(0, 0);
                    tempFlyPadLayer.FlyPadLayerRectangle = new Rectangle((int)tempFlyPadLayer.FlyPadLayerPosition.X, (int)tempFlyPadLayer.FlyPadLayerPosition.Y, tempFlyPadLayer.FlyPadLayerTexture.Width, tempFlyPadLayer.FlyPadLayerTexture.Height);
                    tempFlyPadLayer.SetPixelData();
                    // Fly-pad slot 33 assigned.
                    flyPadLayers[33] = tempFlyPadLayer;
                }

                // Index 34 loads folder 35 with both layers; setBlockCount gives it 10.
                if (levelCheck == false && currentLevel == 34)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Solid texture for index 34.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 35 - Build It Again/Level 35 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    tempSolidLayer.SetPixelData();
                    // Solid slot 34 assigned.
                    solidLayers[34] = tempSolidLayer;

                    // Fly-pad texture for index 34.
                    tempFlyPadLayer.FlyPadLayerTexture = Content.Load<Texture2D>(@"Levels/Level 35 - Build It Again/Level 35 Fly Pads");
                    tempFlyPadLayer.FlyPadLayerPosition = new Vector2(0, 0);
                    tempFlyPadLayer.FlyPadLayerRectangle = new Rectangle((int)tempFlyPadLayer.FlyPadLayerPosition.X, (int)tempFlyPadLayer.FlyPadLayerPosition.Y, tempFlyPadLayer.FlyPadLayerTexture.Width, tempFlyPadLayer.FlyPadLayerTexture.Height);
                    tempFlyPadLayer.SetPixelData();
                    // Fly-pad slot 34 assigned.
                    flyPadLayers[34] = tempFlyPadLayer;
                }

                // Index 35 loads folder 36 with both layers; its spawn is (500, 3766).
                if (levelCheck == false && currentLevel == 35)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Solid texture for index 35.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 36 - Shroom King/Level 36 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    tempSolidLayer.SetPixelData();
                    // Solid slot 35 assigned.
                    solidLayers[35] = tempSolidLayer;

                    // Fly-pad texture for index 35.
                    tempFlyPadLayer.FlyPadLayerTexture = Content.Load<Texture2D>(@"Levels/Level 36 - Shroom King/Level 36 Fly Pads");
                    tempFlyPadLayer.FlyPadLayerPosition = new Vector2(0, 0);
                    tempFlyPadLayer.FlyPadLayerRectangle = new Rectangle((int)tempFlyPadLayer.FlyPadLayerPosition.X, (int)tempFlyPadLayer.FlyPadLayerPosition.Y, tempFlyPadLayer.FlyPadLayerTexture.Width, tempFlyPadLayer.FlyPadLayerTexture.Height);
                    tempFlyPadLayer.SetPixelData();
                    // Fly-pad slot 35 assigned.
                    flyPadLayers[35] = tempFlyPadLayer;
                }

                // Index 36 loads folder 37 with both layers; its camera Y is 1780 and its spawn Y
                // is 1627.
                if (levelCheck == false && currentLevel == 36)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Solid texture for index 36.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 37 - A Little Break/Level 37 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    tempSolidLayer.SetPixelData();
                    // Solid slot 36 assigned.
                    solidLayers[36] = tempSolidLayer;

                    // Fly-pad texture for index 36.
                    tempFlyPadLayer.FlyPadLayerTexture = Content.Load<Texture2D>(@"Levels/Level 37 - A Little Break/Level 37 Fly Pads");
                    tempFlyPadLayer.FlyPadLayerPosition = new Vector2(0, 0);
                    tempFlyPadLayer.FlyPadLayerRectangle = new Rectangle((int)tempFlyPadLayer.FlyPadLayerPosition.X, (int)tempFlyPadLayer.FlyPadLayerPosition.Y, tempFlyPadLayer.FlyPadLayerTexture.Width, tempFlyPadLayer.FlyPadLayerTexture.Height);
                    tempFlyPadLayer.SetPixelData();
                    // Fly-pad slot 36 assigned.
                    flyPadLayers[36] = tempFlyPadLayer;
                }

                // Index 37 loads folder 38 with both layers; setBlockCount gives it 9.
                if (levelCheck == false && currentLevel == 37)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Solid texture for index 37.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 38 - Nearly Impossible/Level 38 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    tempSolidLayer.SetPixelData();
                    // Solid slot 37 assigned.
                    solidLayers[37] = tempSolidLayer;

                    // Fly-pad texture for index 37.
                    tempFlyPadLayer.FlyPadLayerTexture = Content.Load<Texture2D>(@"Levels/Level 38 - Nearly Impossible/Level 38 Fly Pads");
                    tempFlyPadLayer.FlyPadLayerPosition = new Vector2(0, 0);
                    tempFlyPadLayer.FlyPadLayerRectangle = new Rectangle((int)tempFlyPadLayer.FlyPadLayerPosition.X, (int)tempFlyPadLayer.FlyPadLayerPosition.Y, tempFlyPadLayer.FlyPadLayerTexture.Width, tempFlyPadLayer.FlyPadLayerTexture.Height);
                    tempFlyPadLayer.SetPixelData();
                    // Fly-pad slot 37 assigned.
                    flyPadLayers[37] = tempFlyPadLayer;
                }

                // Index 38 loads folder 39 with both layers; its spawn is (114, 3649).
                if (levelCheck == false && currentLevel == 38)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Solid texture for index 38.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 39 - Getting Ready/Level 39 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    tempSolidLayer.SetPixelData();
                    // Solid slot 38 assigned.
                    solidLayers[38] = tempSolidLayer;

                    // Fly-pad texture for index 38.
                    tempFlyPadLayer.FlyPadLayerTexture = Content.Load<Texture2D>(@"Levels/Level 39 - Getting Ready/Level 39 Fly Pads");
                    tempFlyPadLayer.FlyPadLayerPosition = new Vector2(0, 0);
                    tempFlyPadLayer.FlyPadLayerRectangle = new Rectangle((int)tempFlyPadLayer.FlyPadLayerPosition.X, (int)tempFlyPadLayer.FlyPadLayerPosition.Y, tempFlyPadLayer.FlyPadLayerTexture.Width, tempFlyPadLayer.FlyPadLayerTexture.Height);
                    tempFlyPadLayer.SetPixelData();
                    // Fly-pad slot 38 assigned.
                    flyPadLayers[38] = tempFlyPadLayer;
                }

                // Index 39 is the last branch; it loads folder 40, and any higher index matches no
                // branch at all.
                if (levelCheck == false && currentLevel == 39)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != currentLevel)
                        {
                            solidLayers[i] = null;
                            flyPadLayers[i] = null;
                        }
                    }
                    // Solid texture for index 39.
                    tempSolidLayer.SolidLayerTexture = Content.Load<Texture2D>(@"Levels/Level 40 - The Impossible Jump/Level 40 - Solid Layer");
                    tempSolidLayer.SolidLayerPosition = new Vector2(0, 0);
                    tempSolidLayer.SolidLayerRectangle = new Rectangle((int)tempSolidLayer.SolidLayerPosition.X, (int)tempSolidLayer.SolidLayerPosition.Y, tempSolidLayer.SolidLayerTexture.Width, tempSolidLayer.SolidLayerTexture.Height);
                    tempSolidLayer.SetPixelData();
                    // Solid slot 39 assigned; index 39 is the last valid position in the 40-slot
                    // lists.
                    solidLayers[39] = tempSolidLayer;

                    // Fly-pad texture for index 39.
                    tempFlyPadLayer.FlyPadLayerTexture = Content.Load<Texture2D>(@"Levels/Level 40 - The Impossible Jump/Level 40 Fly Pads");
                    tempFlyPadLayer.FlyPadLayerPosition = new Vector2(0, 0);
                    tempFlyPadLayer.FlyPadLayerRectangle = new Rectangle((int)tempFlyPadLayer.FlyPadLayerPosition.X, (int)tempFlyPadLayer.FlyPadLayerPosition.Y, tempFlyPadLayer.FlyPadLayerTexture.Width, tempFlyPadLayer.FlyPadLayerTexture.Height);
                    tempFlyPadLayer.SetPixelData();
                    // Fly-pad slot 39 assigned.
                    flyPadLayers[39] = tempFlyPadLayer;
                }
            }

            /// <summary>
            /// Maps a level index to the player's spawn point through an if-else chain tested from
            /// 0 upward; an index outside 0 to 39 falls through to Vector2(0, 0). The values pair
            /// with setCameraStartPosition: for index 0, spawn Y minus camera Y is 2330 - 1780 =
            /// 550.
            /// </summary>
            public Vector2 setPlayerStartPosition(int currentLevel)
            {
                if (currentLevel == 0)
                {
                    // Index 0 spawn; its flag Y of 53 lies 2277 above this Y.
                    return new Vector2(500, 2330);
                }
                else if (currentLevel == 1)
                {
                    // Index 1: spawn Y minus camera Y is 2800 - 2280 = 520.
                    return new Vector2(700, 2800);
                }
                else if (currentLevel == 2)
                {
                    // Index 2: 3758 - 3180 = 578, the only level with camera Y 3180.
                    return new Vector2(250, 3758);
                }
                else if (currentLevel == 3)
                {
                    // Index 3: 3723 - 3280 = 443.
                    return new Vector2(179, 3723);
                }
                else if (currentLevel == 4)
                {
                    // Index 4: 3736 - 3280 = 456, with spawn X 1083, the largest X in this table.
                    return new Vector2(1083, 3736);
                }
                else if (currentLevel == 5)
                {
                    // Index 5: 3720 - 3280 = 440.
                    return new Vector2(86, 3720);
                }
                else if (currentLevel == 6)
                {
                    // Index 6: 3785 - 3330 = 455.
                    return new Vector2(1024, 3785);
                }
                else if (currentLevel == 7)
                {
                    // Index 7: 3831 - 3330 = 501.
                    return new Vector2(350, 3831);
                }
                else if (currentLevel == 8)
                {
                    // Index 8: 3749 - 3330 = 419.
                    return new Vector2(60, 3749);
                }
                else if (currentLevel == 9)
                {
                    // Index 9: 1817 - 1280 = 537; its flag Y of 1596 is only 221 higher.
                    return new Vector2(584, 1817);
                }
                else if (currentLevel == 10)
                {
                    // Index 10: 3810 - 3280 = 530; its flag Y of 21 is the smallest flag Y in the
                    // table.
                    return new Vector2(141, 3810);
                }
                else if (currentLevel == 11)
                {
                    // Index 11: 3762 - 3280 = 482.
                    return new Vector2(1014, 3762);
                }
                else if (currentLevel == 12)
                {
                    // Index 12: 3744 - 3280 = 464.
                    return new Vector2(60, 3744);
                }
                else if (currentLevel == 13)
                {
                    // Index 13: 3763 - 3280 = 483.
                    return new Vector2(1015, 3763);
                }
                else if (currentLevel == 14)
                {
                    // Index 14: 3740 - 3280 = 460.
                    return new Vector2(114, 3740);
                }
                else if (currentLevel == 15)
                {
                    // Index 15: 3452 - 3280 = 172, the smallest positive offset in the table.
                    return new Vector2(72, 3452);
                }
                else if (currentLevel == 16)
                {
                    // Index 16: 3825 - 3280 = 545.
                    return new Vector2(279, 3825);
                }
                else if (currentLevel == 17)
                {
                    // Index 17: 3748 - 3280 = 468.
                    return new Vector2(1041, 3748);
                }
                else if (currentLevel == 18)
                {
                    // Index 18: 3776 - 3280 = 496.
                    return new Vector2(664, 3776);
                }
                else if (currentLevel == 19)
                {
                    // Index 19: 3730 - 3280 = 450.
                    return new Vector2(126, 3730);
                }
                else if (currentLevel == 20)
                {
                    // Index 20: 3744 - 3280 = 464.
                    return new Vector2(1079, 3744);
                }
                else if (currentLevel == 21)
                {
                    // Index 21: 3739 - 3280 = 459.
                    return new Vector2(1054, 3739);
                }
                else if (currentLevel == 22)
                {
                    // Index 22: 3761 - 3280 = 481.
                    return new Vector2(113, 3761);
                }
                else if (currentLevel == 23)
                {
                    // Index 23: 3683 - 3280 = 403.
                    return new Vector2(1028, 3683);
                }
                else if (currentLevel == 24)
                {
                    // Index 24: 3715 - 3280 = 435.
                    return new Vector2(1019, 3715);
                }
                else if (currentLevel == 25)
                {
                    // Index 25: 3797 - 3280 = 517.
                    return new Vector2(995, 3797);
                }
                else if (currentLevel == 26)
                {
                    // Index 26: 3735 - 3280 = 455.
                    return new Vector2(926, 3735);
                }
                else if (currentLevel == 27)
                {
                    // Index 27: 3727 - 3280 = 447.
                    return new Vector2(60, 3727);
                }
                else if (currentLevel == 28)
                {
                    // Index 28: 1811 - 1280 = 531.
                    return new Vector2(905, 1811);
                }
                else if (currentLevel == 29)
                {
                    // Index 29: 3707 - 3280 = 427.
                    return new Vector2(83, 3707);
                }
                else if (currentLevel == 30)
                {
                    // Index 30: 3700 - 3280 = 420.
                    return new Vector2(65, 3700);
                }
                else if (currentLevel == 31)
                {
                    // Index 31: 3742 - 3280 = 462.
                    return new Vector2(1003, 3742);
                }
                else if (currentLevel == 32)
                {
                    // Index 32: 2640 - 2280 = 360; its flag Y of 1908 is 732 higher.
                    return new Vector2(222, 2640);
                }
                else if (currentLevel == 33)
                {
                    // Index 33: 3704 - 3280 = 424.
                    return new Vector2(267, 3704);
                }
                else if (currentLevel == 34)
                {
                    // Index 34: 2745 - 2280 = 465.
                    return new Vector2(90, 2745);
                }
                else if (currentLevel == 35)
                {
                    // Index 35: 3766 - 3280 = 486.
                    return new Vector2(500, 3766);
                }
                else if (currentLevel == 36)
                {
                    // Index 36: spawn Y 1627 is 153 less than its camera Y of 1780, the only entry
                    // where spawn Y is below camera Y.
                    return new Vector2(1039, 1627);
                }
                else if (currentLevel == 37)
                {
                    // Index 37: 3722 - 3280 = 442.
                    return new Vector2(1055, 3722);
                }
                else if (currentLevel == 38)
                {
                    // Index 38: 3649 - 3280 = 369.
                    return new Vector2(114, 3649);
                }
                else if (currentLevel == 39)
                {
                    // Index 39: 3775 - 3280 = 495; its flag Y of 56 lies 3719 above.
                    return new Vector2(177, 3775);
                }
                else { return new Vector2(0, 0); }
            }

            /// <summary>
            /// Maps a level index to the camera's starting position. X is 0 for every index, so
            /// only Y varies, taking the values 1280, 1780, 2280, 3180, 3280 and 3330. Indices
            /// outside 0 to 39 return (0, 0), the same value the other position lookups use for
            /// out-of-range input.
            /// </summary>
            public Vector2 setCameraStartPosition(int currentLevel)
            {
                if (currentLevel == 0)
                {
                    // Index 0 shares Y 1780 only with index 36.
                    return new Vector2(0, 1780);
                }
                else if (currentLevel == 1)
                {
                    // Index 1 shares Y 2280 with indices 32 and 34.
                    return new Vector2(0, 2280);
                }
                else if (currentLevel == 2)
                {
                    // Index 2 is the only entry at 3180.
                    return new Vector2(0, 3180);
                }
                else if (currentLevel == 3)
                {
                    // Index 3 begins the run at 3280, the most common value.
                    return new Vector2(0, 3280);
                }
                else if (currentLevel == 4)
                {
                    return new Vector2(0, 3280);
                }
                else if (currentLevel == 5)
                {
                    return new Vector2(0, 3280);
                }
                else if (currentLevel == 6)
                {
                    // Indices 6, 7 and 8 are the only ones at 3330.
                    return new Vector2(0, 3330);
                }
                else if (currentLevel == 7)
                {
                    return new Vector2(0, 3330);
                }
                else if (currentLevel == 8)
                {
                    return new Vector2(0, 3330);
                }
                else if (currentLevel == 9)
                {
                    // Index 9 uses 1280, shared only with index 28.
                    return new Vector2(0, 1280);
                }
                else if (currentLevel == 10)
                {
                    // From index 10 to 27 every entry is 3280.
                    return new Vector2(0, 3280);
                }
                else if (currentLevel == 11)
                {
                    return new Vector2(0, 3280);
                }
                else if (currentLevel == 12)
                {
                    return new Vector2(0, 3280);
                }
                else if (currentLevel == 13)
                {
                    return new Vector2(0, 3280);
                }
                else if (currentLevel == 14)
                {
                    return new Vector2(0, 3280);
                }
                else if (currentLevel == 15)
                {
                    return new Vector2(0, 3280);
                }
                else if (currentLevel == 16)
                {
                    return new Vector2(0, 3280);
                }
                else if (currentLevel == 17)
                {
                    return new Vector2(0, 3280);
                }
                else if (currentLevel == 18)
                {
                    return new Vector2(0, 3280);
                }
                else if (currentLevel == 19)
                {
                    return new Vector2(0, 3280);
                }
                else if (currentLevel == 20)
                {
                    return new Vector2(0, 3280);
                }
                else if (currentLevel == 21)
                {
                    return new Vector2(0, 3280);
                }
                else if (currentLevel == 22)
                {
                    return new Vector2(0, 3280);
                }
                else if (currentLevel == 23)
                {
                    return new Vector2(0, 3280);
                }
                else if (currentLevel == 24)
                {
                    return new Vector2(0, 3280);
                }
                else if (currentLevel == 25)
                {
                    return new Vector2(0, 3280);
                }
                else if (currentLevel == 26)
                {
                    return new Vector2(0, 3280);
                }
                else if (currentLevel == 27)
                {
                    return new Vector2(0, 3280);
                }
                else if (currentLevel == 28)
                {
                    // Index 28 uses 1280, matching its spawn Y of 1811.
                    return new Vector2(0, 1280);
                }
                else if (currentLevel == 29)
                {
                    return new Vector2(0, 3280);
                }
                else if (currentLevel == 30)
                {
                    return new Vector2(0, 3280);
                }
                else if (currentLevel == 31)
                {
                    return new Vector2(0, 3280);
                }
                else if (currentLevel == 32)
                {
                    // Index 32 uses 2280.
                    return new Vector2(0, 2280);
                }
                else if (currentLevel == 33)
                {
                    return new Vector2(0, 3280);
                }
                else if (currentLevel == 34)
                {
                    // Index 34 uses 2280.
                    return new Vector2(0, 2280);
                }
                else if (currentLevel == 35)
                {
                    return new Vector2(0, 3280);
                }
                else if (currentLevel == 36)
                {
                    // Index 36 uses 1780, higher than its spawn Y of 1627.
                    return new Vector2(0, 1780);
                }
                else if (currentLevel == 37)
                {
                    return new Vector2(0, 3280);
                }
                else if (currentLevel == 38)
                {
                    return new Vector2(0, 3280);
                }
                else if (currentLevel == 39)
                {
                    // Index 39 ends the table at 3280; 40 or above falls through to (0, 0).
                    return new Vector2(0, 3280);
                }
                else { return new Vector2(0, 0); }
            }

            /// <summary>
            /// Maps a level index to the flag's position through the same if-else pattern; an index
            /// outside 0 to 39 gives (0, 0). Most flag Y values are below 350, far above the spawn
            /// Y values near 3700, apart from the indices whose camera starts higher.
            /// </summary>
            public Vector2 setFlagPosition(int currentLevel)
            {
                if (currentLevel == 0)
                {
                    // Index 0 flag at X 1169, near the largest X in this table.
                    return new Vector2(1169, 53);
                }
                else if (currentLevel == 1)
                {
                    return new Vector2(888, 261);
                }
                else if (currentLevel == 2)
                {
                    // Index 2 flag at (143, 272).
                    return new Vector2(143, 272);
                }
                else if (currentLevel == 3)
                {
                    return new Vector2(1146, 213);
                }
                else if (currentLevel == 4)
                {
                    return new Vector2(55, 88);
                }
                else if (currentLevel == 5)
                {
                    return new Vector2(630, 309);
                }
                else if (currentLevel == 6)
                {
                    return new Vector2(891, 152);
                }
                else if (currentLevel == 7)
                {
                    return new Vector2(70, 321);
                }
                else if (currentLevel == 8)
                {
                    return new Vector2(114, 99);
                }
                else if (currentLevel == 9)
                {
                    // Index 9 flag Y 1596 matches its raised camera Y of 1280.
                    return new Vector2(533, 1596);
                }
                else if (currentLevel == 10)
                {
                    // Index 10 flag at (49, 21), the smallest Y here.
                    return new Vector2(49, 21);
                }
                else if (currentLevel == 11)
                {
                    return new Vector2(55, 349);
                }
                else if (currentLevel == 12)
                {
                    // Index 12 flag at (491, 555).
                    return new Vector2(491, 555);
                }
                else if (currentLevel == 13)
                {
                    // Index 13 flag Y 777, higher in value than most levels' flags.
                    return new Vector2(323, 777);
                }
                else if (currentLevel == 14)
                {
                    return new Vector2(359, 200);
                }
                else if (currentLevel == 15)
                {
                    return new Vector2(1159, 71);
                }
                else if (currentLevel == 16)
                {
                    return new Vector2(252, 220);
                }
                else if (currentLevel == 17)
                {
                    // Index 17 flag Y 1131.
                    return new Vector2(1100, 1131);
                }
                else if (currentLevel == 18)
                {
                    return new Vector2(584, 213);
                }
                else if (currentLevel == 19)
                {
                    return new Vector2(718, 140);
                }
                else if (currentLevel == 20)
                {
                    return new Vector2(1052, 105);
                }
                else if (currentLevel == 21)
                {
                    return new Vector2(741, 168);
                }
                else if (currentLevel == 22)
                {
                    return new Vector2(839, 91);
                }
                else if (currentLevel == 23)
                {
                    return new Vector2(509, 217);
                }
                else if (currentLevel == 24)
                {
                    return new Vector2(152, 227);
                }
                else if (currentLevel == 25)
                {
                    return new Vector2(421, 277);
                }
                else if (currentLevel == 26)
                {
                    return new Vector2(55, 121);
                }
                else if (currentLevel == 27)
                {
                    return new Vector2(863, 167);
                }
                else if (currentLevel == 28)
                {
                    // Index 28 flag Y 1353, consistent with its camera Y of 1280.
                    return new Vector2(441, 1353);
                }
                else if (currentLevel == 29)
                {
                    return new Vector2(900, 103);
                }
                else if (currentLevel == 30)
                {
                    return new Vector2(926, 327);
                }
                else if (currentLevel == 31)
                {
                    return new Vector2(187, 256);
                }
                else if (currentLevel == 32)
                {
                    // Index 32 flag Y 1908, the largest flag Y in the table.
                    return new Vector2(598, 1908);
                }
                else if (currentLevel == 33)
                {
                    return new Vector2(1120, 242);
                }
                else if (currentLevel == 34)
                {
                    return new Vector2(172, 136);
                }
                else if (currentLevel == 35)
                {
                    return new Vector2(1154, 225);
                }
                else if (currentLevel == 36)
                {
                    // Index 36 flag Y 1451, 176 above its spawn Y of 1627.
                    return new Vector2(94, 1451);
                }
                else if (currentLevel == 37)
                {
                    return new Vector2(1051, 330);
                }
                else if (currentLevel == 38)
                {
                    return new Vector2(1132, 157);
                }
                else if (currentLevel == 39)
                {
                    // Index 39 flag at (1047, 56).
                    return new Vector2(1047, 56);
                }
                else { return new Vector2(0, 0); }
            }

            /// <summary>
            /// Returns the block count for a level index; values range from 0 to 100, and indices
            /// outside 0 to 39 also return 0, so callers cannot tell an invalid index from a level
            /// with count 0.
            /// </summary>
            public int setBlockCount(int currentLevel)
            {
                if (currentLevel == 0)
                {
                    // Index 0 gives 0.
                    return 0;
                }
                else if (currentLevel == 1)
                {
                    // Index 1 gives 1.
                    return 1;
                }
                else if (currentLevel == 2)
                {
                    // Index 2 gives 4.
                    return 4;
                }
                else if (currentLevel == 3)
                {
                    return 5;
                }
                else if (currentLevel == 4)
                {
                    return 7;
                }
                else if (currentLevel == 5)
                {
                    return 8;
                }
                else if (currentLevel == 6)
                {
                    return 6;
                }
                else if (currentLevel == 7)
                {
                    return 7;
                }
                else if (currentLevel == 8)
                {
                    return 3;
                }
                else if (currentLevel == 9)
                {
                    // Index 9 gives 0, like indices 0, 11, 14 and 31.
                    return 0;
                }
                else if (currentLevel == 10)
                {
                    // Index 10 gives 10, matched only by index 34.
                    return 10;
                }
                else if (currentLevel == 11)
                {
                    // Index 11 gives 0.
                    return 0;
                }
                else if (currentLevel == 12)
                {
                    return 5;
                }
                else if (currentLevel == 13)
                {
                    return 6;
                }
                else if (currentLevel == 14)
                {
                    // Index 14 gives 0.
                    return 0;
                }
                else if (currentLevel == 15)
                {
                    return 5;
                }
                else if (currentLevel == 16)
                {
                    // Index 16 gives 9, like index 37.
                    return 9;
                }
                else if (currentLevel == 17)
                {
                    return 5;
                }
                else if (currentLevel == 18)
                {
                    return 5;
                }
                else if (currentLevel == 19)
                {
                    return 4;
                }
                else if (currentLevel == 20)
                {
                    return 8;
                }
                else if (currentLevel == 21)
                {
                    return 3;
                }
                else if (currentLevel == 22)
                {
                    return 4;
                }
                else if (currentLevel == 23)
                {
                    // Index 23 gives 11.
                    return 11;
                }
                else if (currentLevel == 24)
                {
                    // Index 24 gives 100, far above every other entry.
                    return 100;
                }
                else if (currentLevel == 25)
                {
                    // Index 25 gives 2, the only 2 in the table.
                    return 2;
                }
                else if (currentLevel == 26)
                {
                    return 4;
                }
                else if (currentLevel == 27)
                {
                    return 5;
                }
                else if (currentLevel == 28)
                {
                    // Index 28 gives 1, like indices 1, 32 and 36.
                    return 1;
                }
                else if (currentLevel == 29)
                {
                    return 5;
                }
                else if (currentLevel == 30)
                {
                    return 5;
                }
                else if (currentLevel == 31)
                {
                    // Index 31 gives 0.
                    return 0;
                }
                else if (currentLevel == 32)
                {
                    return 1;
                }
                else if (currentLevel == 33)
                {
                    return 4;
                }
                else if (currentLevel == 34)
                {
                    // Index 34 gives 10.
                    return 10;
                }
                else if (currentLevel == 35)
                {
                    return 4;
                }
                else if (currentLevel == 36)
                {
                    return 1;
                }
                else if (currentLevel == 37)
                {
                    return 9;
                }
                else if (currentLevel == 38)
                {
                    return 4;
                }
                else if (currentLevel == 39)
                {
                    // Index 39 gives 7; any index past this gives 0.
                    return 7;
                }
                else { return 0; }
            }

            /// <summary>
            /// Turns a timer value into a rating from 1 to 4 using three inclusive limits per
            /// level: at or under the first limit gives 1, then 2, then 3, and above the third
            /// gives 4. Out-of-range indices return 0. Negative timers give 1, and NaN fails every
            /// &lt;= test, so it gives 4.
            /// </summary>
            public int setLevelRating(int currentLevel, double scoreTimer)
            {
                if (currentLevel == 0)
                {
                    // Index 0: 20.5 fails <= 19, passes <= 22 and gives 2; exactly 19 gives 1.
                    if (scoreTimer <= 19) { return 1; }
                    else if (scoreTimer <= 22) { return 2; }
                    else if (scoreTimer <= 25) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 1)
                {
                    // Index 1: 30 gives 3, and 30.01 gives 4.
                    if (scoreTimer <= 22) { return 1; }
                    else if (scoreTimer <= 25) { return 2; }
                    else if (scoreTimer <= 30) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 2)
                {
                    // Index 2: limits 35, 38 and 44.
                    if (scoreTimer <= 35) { return 1; }
                    else if (scoreTimer <= 38) { return 2; }
                    else if (scoreTimer <= 44) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 3)
                {
                    // Index 3: 40 gives 2 because the test is inclusive.
                    if (scoreTimer <= 37) { return 1; }
                    else if (scoreTimer <= 40) { return 2; }
                    else if (scoreTimer <= 47) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 4)
                {
                    // Index 4: limits 59, 65 and 70, the highest first limit in the table.
                    if (scoreTimer <= 59) { return 1; }
                    else if (scoreTimer <= 65) { return 2; }
                    else if (scoreTimer <= 70) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 5)
                {
                    // Index 5: 52 gives 2 and 53 gives 3.
                    if (scoreTimer <= 46) { return 1; }
                    else if (scoreTimer <= 52) { return 2; }
                    else if (scoreTimer <= 59) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 6)
                {
                    // Index 6: limits 46, 50 and 58.
                    if (scoreTimer <= 46) { return 1; }
                    else if (scoreTimer <= 50) { return 2; }
                    else if (scoreTimer <= 58) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 7)
                {
                    // Index 7: 56.5 exceeds 56 and gives 4.
                    if (scoreTimer <= 42) { return 1; }
                    else if (scoreTimer <= 48) { return 2; }
                    else if (scoreTimer <= 56) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 8)
                {
                    // Index 8: limits 45, 49 and 53.
                    if (scoreTimer <= 45) { return 1; }
                    else if (scoreTimer <= 49) { return 2; }
                    else if (scoreTimer <= 53) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 9)
                {
                    // Index 9: short limits of 6, 7 and 9, so 8 gives 3.
                    if (scoreTimer <= 6) { return 1; }
                    else if (scoreTimer <= 7) { return 2; }
                    else if (scoreTimer <= 9) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 10)
                {
                    // Index 10: limits 57, 62 and 70.
                    if (scoreTimer <= 57) { return 1; }
                    else if (scoreTimer <= 62) { return 2; }
                    else if (scoreTimer <= 70) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 11)
                {
                    // Index 11: 12 gives 3.
                    if (scoreTimer <= 9) { return 1; }
                    else if (scoreTimer <= 11) { return 2; }
                    else if (scoreTimer <= 13) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 12)
                {
                    // Index 12 uses the same limits as index 13: 42, 46 and 52.
                    if (scoreTimer <= 42) { return 1; }
                    else if (scoreTimer <= 46) { return 2; }
                    else if (scoreTimer <= 52) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 13)
                {
                    // Index 13: 46 gives 2.
                    if (scoreTimer <= 42) { return 1; }
                    else if (scoreTimer <= 46) { return 2; }
                    else if (scoreTimer <= 52) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 14)
                {
                    // Index 14: limits 7, 10 and 14.
                    if (scoreTimer <= 7) { return 1; }
                    else if (scoreTimer <= 10) { return 2; }
                    else if (scoreTimer <= 14) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 15)
                {
                    // Index 15: 58 gives 3 and 59 gives 4.
                    if (scoreTimer <= 45) { return 1; }
                    else if (scoreTimer <= 50) { return 2; }
                    else if (scoreTimer <= 58) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 16)
                {
                    // Index 16: limits 52, 56 and 66.
                    if (scoreTimer <= 52) { return 1; }
                    else if (scoreTimer <= 56) { return 2; }
                    else if (scoreTimer <= 66) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 17)
                {
                    // Index 17: 35 gives 2.
                    if (scoreTimer <= 31) { return 1; }
                    else if (scoreTimer <= 36) { return 2; }
                    else if (scoreTimer <= 41) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 18)
                {
                    // Index 18: limits 28, 34 and 40.
                    if (scoreTimer <= 28) { return 1; }
                    else if (scoreTimer <= 34) { return 2; }
                    else if (scoreTimer <= 40) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 19)
                {
                    // Index 19: 50 gives 3.
                    if (scoreTimer <= 40) { return 1; }
                    else if (scoreTimer <= 45) { return 2; }
                    else if (scoreTimer <= 55) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 20)
                {
                    // Index 20: limits 52, 56 and 65.
                    if (scoreTimer <= 52) { return 1; }
                    else if (scoreTimer <= 56) { return 2; }
                    else if (scoreTimer <= 65) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 21)
                {
                    // Index 21: 45 gives 3 and 46 gives 4.
                    if (scoreTimer <= 33) { return 1; }
                    else if (scoreTimer <= 38) { return 2; }
                    else if (scoreTimer <= 45) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 22)
                {
                    // Index 22: limits 41, 47 and 55.
                    if (scoreTimer <= 41) { return 1; }
                    else if (scoreTimer <= 47) { return 2; }
                    else if (scoreTimer <= 55) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 23)
                {
                    // Index 23 has the widest second band, 39 to 57, so 50 gives 2.
                    if (scoreTimer <= 39) { return 1; }
                    else if (scoreTimer <= 57) { return 2; }
                    else if (scoreTimer <= 70) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 24)
                {
                    // Index 24: limits 42, 48 and 55.
                    if (scoreTimer <= 42) { return 1; }
                    else if (scoreTimer <= 48) { return 2; }
                    else if (scoreTimer <= 55) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 25)
                {
                    // Index 25: 30 gives 2.
                    if (scoreTimer <= 27) { return 1; }
                    else if (scoreTimer <= 32) { return 2; }
                    else if (scoreTimer <= 40) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 26)
                {
                    // Index 26: limits 40, 45 and 50.
                    if (scoreTimer <= 40) { return 1; }
                    else if (scoreTimer <= 45) { return 2; }
                    else if (scoreTimer <= 50) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 27)
                {
                    // Index 27: 44 gives 3.
                    if (scoreTimer <= 32) { return 1; }
                    else if (scoreTimer <= 36) { return 2; }
                    else if (scoreTimer <= 44) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 28)
                {
                    // Index 28: limits 8, 10 and 14.
                    if (scoreTimer <= 8) { return 1; }
                    else if (scoreTimer <= 10) { return 2; }
                    else if (scoreTimer <= 14) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 29)
                {
                    // Index 29: limits 35, 38 and 41, so 39 gives 3.
                    if (scoreTimer <= 35) { return 1; }
                    else if (scoreTimer <= 38) { return 2; }
                    else if (scoreTimer <= 41) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 30)
                {
                    // Index 30: 33 gives 2.
                    if (scoreTimer <= 30) { return 1; }
                    else if (scoreTimer <= 33) { return 2; }
                    else if (scoreTimer <= 36) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 31)
                {
                    // Index 31: limits of 5, 7 and 10, the smallest first limit, shared with index
                    // 36.
                    if (scoreTimer <= 5) { return 1; }
                    else if (scoreTimer <= 7) { return 2; }
                    else if (scoreTimer <= 10) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 32)
                {
                    // Index 32: 11 gives 2.
                    if (scoreTimer <= 10) { return 1; }
                    else if (scoreTimer <= 12) { return 2; }
                    else if (scoreTimer <= 16) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 33)
                {
                    // Index 33: limits 37, 44 and 52.
                    if (scoreTimer <= 37) { return 1; }
                    else if (scoreTimer <= 44) { return 2; }
                    else if (scoreTimer <= 52) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 34)
                {
                    // Index 34: 41 gives 3.
                    if (scoreTimer <= 31) { return 1; }
                    else if (scoreTimer <= 35) { return 2; }
                    else if (scoreTimer <= 41) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 35)
                {
                    // Index 35: limits 40, 45 and 52.
                    if (scoreTimer <= 40) { return 1; }
                    else if (scoreTimer <= 45) { return 2; }
                    else if (scoreTimer <= 52) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 36)
                {
                    // Index 36: 6 gives 2 and 6.5 gives 3.
                    if (scoreTimer <= 5) { return 1; }
                    else if (scoreTimer <= 6) { return 2; }
                    else if (scoreTimer <= 9) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 37)
                {
                    // Index 37: limits 41, 45 and 52.
                    if (scoreTimer <= 41) { return 1; }
                    else if (scoreTimer <= 45) { return 2; }
                    else if (scoreTimer <= 52) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 38)
                {
                    // Index 38: 44 gives 2.
                    if (scoreTimer <= 39) { return 1; }
                    else if (scoreTimer <= 44) { return 2; }
                    else if (scoreTimer <= 52) { return 3; }
                    else return 4;
                }
                else if (currentLevel == 39)
                {
                    // Index 39: limits 43, 48 and 52; an index past this returns 0.
                    if (scoreTimer <= 43) { return 1; }
                    else if (scoreTimer <= 48) { return 2; }
                    else if (scoreTimer <= 52) { return 3; }
                    else return 4;
                }
                else return 0;
            }
        }
    }
}
