using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace SuperKillerHornet
{
    /// <summary>
    /// A store button: its label, where it stands, and the textures for focused and unfocused.
    /// </summary>
    public class ButtonSprite
    {
        public SpriteFont Font;
        public Texture2D ButtonActive;
        public Texture2D ButtonInactive;
        public Texture2D ButtonTexture;
        public Vector2 Position;
        public Vector2 TextureScale = Vector2.One;
        public string Text;
        public Vector2 TextOffset;

        public void Initialize(SpriteFont font, Texture2D active, Texture2D inactive)
        {
            Font = font;
            ButtonActive = active;
            ButtonInactive = inactive;
            ButtonTexture = inactive;
        }
    }
}
