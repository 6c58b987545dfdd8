/*
 * Holds one drawing-mode block: its texture, position, integer type, a copy of the texture's pixel
 * colors and a bounding rectangle. Collision data is built from the texture, so set the texture
 * and position before calling setCollision. PrepareDrawingBlocks builds a separate new block from
 * a loaded texture and appends it to the caller's list, leaving the instance it is called on
 * unchanged.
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
    class Drawing_Mode
    {
        public class DrawingBlock
        {
            private Vector2 drawingBlockPosition;
            private Texture2D drawingBlockTexture;
            private Rectangle drawingBlockRectangle;
            /// <summary>
            /// One entry per texel, filled row by row by Texture2D.GetData; its length must equal
            /// Width * Height of the texture it was read from.
            /// </summary>
            private Color[] drawingBlockPixelData;
            private int drawingBlockType;
            //==============================================================

            public Vector2 DrawingBlockPosition
            {
                get { return drawingBlockPosition; }
                set { drawingBlockPosition = value; }
            }

            public Texture2D DrawingBlockTexture
            {
                get { return drawingBlockTexture; }
                set { drawingBlockTexture = value; }
            }

            public Rectangle DrawingBlockRectangle
            {
                get { return drawingBlockRectangle; }
                set { drawingBlockRectangle = value; }
            }

            public Color[] DrawingBlockPixelData
            {
                get { return drawingBlockPixelData; }
                set { drawingBlockPixelData = value; }
            }

            public int DrawingBlockType
            {
                get { return drawingBlockType; }
                set { drawingBlockType = value; }
            }
            //==============================================================

            public void PrepareDrawingBlocks(ContentManager Content, List<DrawingBlock> drawingBlocks)
            {
                DrawingBlock dBlock = new DrawingBlock();

                dBlock.DrawingBlockTexture = Content.Load<Texture2D>("Drawing Blocks/Solid/Transparent/Small Solid Block Transparent");
                // Sized so GetData can fill it from the whole texture, so a 32 by 32 texture would
                // give 1024 colors; position and rectangle of this block stay at their zero
                // defaults.
                dBlock.DrawingBlockPixelData = new Color[dBlock.DrawingBlockTexture.Width * dBlock.DrawingBlockTexture.Height];
                dBlock.DrawingBlockTexture.GetData(dBlock.DrawingBlockPixelData);
                dBlock.DrawingBlockType = 0;

                drawingBlocks.Add(dBlock);
            }

            public void setTexture(Texture2D newTexture)
            {
                DrawingBlockTexture = newTexture;
            }

            public void setPosition(Vector2 newPosition)
            {
                DrawingBlockPosition = newPosition;
            }

            public void setRectangle(Rectangle newRect)
            {
                DrawingBlockRectangle = newRect;
            }

            public void setCollision()
            {
                // Needs DrawingBlockTexture set first; the pixel copy is rebuilt on every call, so
                // it follows a texture swapped in through setTexture.
                DrawingBlockPixelData = new Color[DrawingBlockTexture.Width * DrawingBlockTexture.Height];
                DrawingBlockTexture.GetData(DrawingBlockPixelData);

                // The position is cast to int, which truncates, so (10.7, 3.2) gives a rectangle
                // at (10, 3) sized to the full texture.
                DrawingBlockRectangle = new Rectangle(
                    (int)DrawingBlockPosition.X,
                    (int)DrawingBlockPosition.Y,
                    DrawingBlockTexture.Width,
                    DrawingBlockTexture.Height);
            }
        }
    }
}
