/*
 * Holds a level's solid layer: its texture, position, bounding rectangle and a Color array of its
 * pixels. setLevel sets the texture before calling SetPixelData, which reads the current texture
 * to fill that array.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Block_Jump__XBOX_360_
{
    partial class Levels
    {
        public class SolidLayer
        {
            private Vector2 solidLayerPosition;
            private Texture2D solidLayerTexture;
            private Rectangle solidLayerRectangle;
            private Color[] solidLayerPixelData;

            public Vector2 SolidLayerPosition
            {
                get { return solidLayerPosition; }
                set { solidLayerPosition = value; }
            }

            public Texture2D SolidLayerTexture
            {
                get { return solidLayerTexture; }
                set { solidLayerTexture = value; }
            }

            public Rectangle SolidLayerRectangle
            {
                get { return solidLayerRectangle; }
                set { solidLayerRectangle = value; }
            }

            public Color[] SolidLayerPixelData
            {
                get { return solidLayerPixelData; }
                set { solidLayerPixelData = value; }
            }

            public void SetPixelData()
            {
                // Allocates Width times Height entries (1280 by 4000 gives 5,120,000), and GetData
                // fills them row by row, so pixel (x, y) is at y * Width + x; a null texture
                // throws here.
                solidLayerPixelData = new Color[SolidLayerTexture.Width * solidLayerTexture.Height];
                SolidLayerTexture.GetData<Color>(solidLayerPixelData);
            }
        }
    }
}
