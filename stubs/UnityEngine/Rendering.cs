// Stand-in for the Unity engine's Renderer, Material, textures and colours: plain holders, nothing is drawn.
using System.Globalization;

namespace UnityEngine
{
    public class Renderer : Component
    {
        public Material sharedMaterial;
    }

    /// <summary>
    /// Unity's Material is built from a shader or another material. This one takes no argument and
    /// holds only a colour and a main texture.
    /// </summary>
    public class Material
    {
        public Color color = new Color(1f, 1f, 1f, 1f);
        public Texture mainTexture;
    }

    public class Texture
    {
    }

    /// <summary>A blank texture.</summary>
    public class Texture2D : Texture
    {
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static implicit operator Color(Vector4 v)
        {
            return new Color(v.x, v.y, v.z, v.w);
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
        }
    }

    public struct Vector4
    {
        public float x, y, z, w;

        public Vector4(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }
    }
}
