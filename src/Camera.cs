using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

public class Camera{

    private Vector2 _cameraPosition; // we want a vector2 for the camera's position
    private Matrix _translation; // Matrix is just a way of storing up, forward, right, rotation, scale and position all in one object.
                                // It allows us to do a lot of calculations r free.
    public Vector2 CameraPosition { // we need to set it up so we can get and set the _cameraPosition
        get { return _cameraPosition; }
        set { _cameraPosition = value; }
    }

    public Matrix Translation { // we need to set it up so we can get and set the _translation
        get { return _translation; }
        set { _translation = value; }
    }

    public Matrix newTranslation(GraphicsDevice graphics) {
        //simply creates a translation, by using the _vector2 camera position, the graphics device (XBOX 360 - standard/common practive)
        Translation = Matrix.CreateTranslation(new Vector3(-CameraPosition.X, -CameraPosition.Y, 0)); // we need to make it negative so that it stays still

        return Translation;
    }
    
}
