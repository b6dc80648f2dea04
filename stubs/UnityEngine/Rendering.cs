// Stand-in for the engine's rendering types (UnityEngine: Camera, Renderer, Material, Shader,
// Texture, Texture2D, RenderTexture, Mesh, Graphics, GL, lights and settings), written for this
// project. Nothing is drawn: draw calls do nothing, while textures, meshes and materials keep the
// data the code puts into them and cameras do their projection math.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    public enum CameraClearFlags { Skybox = 1, SolidColor = 2, Depth = 3, Nothing = 4 }

    [Flags]
    public enum DepthTextureMode { None = 0, Depth = 1, DepthNormals = 2 }

    public enum RenderingPath { UsePlayerSettings = -1, VertexLit = 0, Forward = 1, DeferredLighting = 2 }

    public enum RenderTextureFormat { ARGB32 = 0, Depth = 1, ARGBHalf = 2, Default = 7 }

    public enum TextureFormat { Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5 }

    public enum TextureWrapMode { Repeat = 0, Clamp = 1 }

    public enum FilterMode { Point = 0, Bilinear = 1, Trilinear = 2 }

    public enum LightShadows { None = 0, Hard = 1, Soft = 2 }

    public class Camera : Behaviour
    {
        private float _aspect = -1f;

        public float fieldOfView { get; set; } = 60f;
        /// <summary>The old name of fieldOfView.</summary>
        public float fov { get { return fieldOfView; } set { fieldOfView = value; } }
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public DepthTextureMode depthTextureMode { get; set; }
        public RenderingPath renderingPath { get; set; } = RenderingPath.UsePlayerSettings;
        public RenderTexture targetTexture { get; set; }
        /// <summary>Viewport in 0..1 of the screen.</summary>
        public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);

        /// <summary>The first enabled camera tagged "MainCamera".</summary>
        public static Camera main
        {
            get
            {
                foreach (Object o in FindObjectsOfType(typeof(Camera)))
                {
                    Camera c = (Camera)o;
                    if (c.enabled && c.CompareTag("MainCamera")) return c;
                }
                return null;
            }
        }

        public Rect pixelRect
        {
            get
            {
                float w = targetTexture != null ? targetTexture.width : Screen.width;
                float h = targetTexture != null ? targetTexture.height : Screen.height;
                return new Rect(rect.x * w, rect.y * h, rect.width * w, rect.height * h);
            }
        }

        public int pixelWidth { get { return (int)pixelRect.width; } }
        public int pixelHeight { get { return (int)pixelRect.height; } }

        public float aspect
        {
            get { return _aspect > 0f ? _aspect : (pixelHeight > 0 ? (float)pixelWidth / pixelHeight : 1f); }
            set { _aspect = value; }
        }

        /// <summary>Rendering is inert.</summary>
        public void Render() { }

        /// <summary>Screen pixels (origin bottom left, z = distance in front of the camera) from a world point.</summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float tan = Mathf.Tan(fieldOfView * Mathf.Deg2Rad * 0.5f);
            float z = local.z == 0f ? 1E-06f : local.z;
            float vx = local.x / (z * tan * aspect) * 0.5f + 0.5f;
            float vy = local.y / (z * tan) * 0.5f + 0.5f;
            Rect r = pixelRect;
            return new Vector3(r.x + vx * r.width, r.y + vy * r.height, local.z);
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            Rect r = pixelRect;
            float tan = Mathf.Tan(fieldOfView * Mathf.Deg2Rad * 0.5f);
            float vx = ((position.x - r.x) / r.width - 0.5f) * 2f;
            float vy = ((position.y - r.y) / r.height - 0.5f) * 2f;
            Vector3 local = new Vector3(vx * tan * aspect * position.z, vy * tan * position.z, position.z);
            return transform.position + transform.rotation * local;
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            Vector3 p = ScreenToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
            return new Ray(p, p - transform.position);
        }
    }

    public class Renderer : Component
    {
        private Material _material;
        private bool _enabled = true;

        public bool enabled { get { return _enabled; } set { _enabled = value; } }
        internal Material sharedMaterial { get; set; }

        /// <summary>This renderer's own copy of the shared material, made on first use and named as the
        /// engine names it ("&lt;name&gt; (Instance)").</summary>
        public Material material
        {
            get
            {
                if (_material == null)
                {
                    _material = sharedMaterial != null ? new Material(sharedMaterial) : new Material((Shader)null);
                    _material.name += " (Instance)";
                    sharedMaterial = _material;
                }
                return _material;
            }
            set { _material = value; sharedMaterial = value; }
        }

        internal override void ResetForClone(GameObject newOwner)
        {
            base.ResetForClone(newOwner);
            _material = null;
        }
    }

    public class MeshRenderer : Renderer { }

    public class SkinnedMeshRenderer : Renderer { }

    public class LineRenderer : Renderer
    {
        private Vector3[] _positions = new Vector3[0];

        public bool useWorldSpace { get; set; } = true;
        internal float startWidth, endWidth;

        public void SetVertexCount(int count) { Array.Resize(ref _positions, count); }

        internal override void ResetForClone(GameObject newOwner)
        {
            base.ResetForClone(newOwner);
            _positions = (Vector3[])_positions.Clone();
        }
        public void SetPosition(int index, Vector3 position) { _positions[index] = position; }
        public void SetWidth(float start, float end) { startWidth = start; endWidth = end; }
    }

    public class MeshFilter : Component
    {
        public Mesh mesh { get; set; }
    }

    public class TextMesh : Component
    {
        public string text { get; set; }
    }

    public class Light : Behaviour
    {
        public LightShadows shadows { get; set; }
    }

    public class Projector : Behaviour
    {
        public float farClipPlane { get; set; } = 100f;
        public int ignoreLayers { get; set; }
    }

    /// <summary>Particles are not simulated: emitting just turns on or off.</summary>
    public class ParticleSystem : Component
    {
        public bool enableEmission { get; set; } = true;
    }

    public class Shader : Object
    {
        private static readonly Dictionary<string, Shader> _shaders = new Dictionary<string, Shader>();

        private Shader(string name) { this.name = name; }

        /// <summary>Every shader name is known; shaders are names only here.</summary>
        public static Shader Find(string name)
        {
            Shader s;
            if (!_shaders.TryGetValue(name, out s)) _shaders[name] = s = new Shader(name);
            return s;
        }

        /// <summary>
        /// Always true here; in Unity it depends on the graphics hardware.
        /// </summary>
        public bool isSupported { get { return true; } }
    }

    /// <summary>A material keeps the properties set on it. "_Color" and "_MainTex" always exist.</summary>
    public class Material : Object
    {
        private readonly Dictionary<string, object> _properties = new Dictionary<string, object>();

        public Material(Shader shader)
        {
            this.shader = shader;
            _properties["_Color"] = Color.white;
            _properties["_MainTex"] = null;
        }

        public Material(Material source)
        {
            shader = source.shader;
            name = source.name;
            _properties = new Dictionary<string, object>(source._properties);
        }

        public Shader shader { get; set; }
        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }

        public bool HasProperty(string propertyName) { return _properties.ContainsKey(propertyName); }

        public void SetColor(string propertyName, Color color) { _properties[propertyName] = color; }
        public Color GetColor(string propertyName)
        {
            object v;
            return _properties.TryGetValue(propertyName, out v) && v is Color ? (Color)v : new Color(0f, 0f, 0f, 0f);
        }

        public void SetFloat(string propertyName, float value) { _properties[propertyName] = value; }

        public void SetTexture(string propertyName, Texture texture) { _properties[propertyName] = texture; }
        public Texture GetTexture(string propertyName)
        {
            object v;
            return _properties.TryGetValue(propertyName, out v) ? v as Texture : null;
        }

        /// <summary>Drawing is inert; the pass is always ready.</summary>
        public bool SetPass(int pass) { return true; }

        internal override Object CloneObject()
        {
            Material m = new Material(this);
            m.name = name + "(Clone)";
            return m;
        }
    }

    public class Texture : Object
    {
        internal int widthValue, heightValue;

        public int width { get { return widthValue; } }
        public int height { get { return heightValue; } }
        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
        public TextureWrapMode wrapMode { get; set; }
        public int anisoLevel { get; set; } = 1;

        /// <summary>No graphics device: there is no native texture.</summary>
        public IntPtr GetNativeTexturePtr() { return IntPtr.Zero; }
    }

    /// <summary>A texture whose pixels live in memory, row 0 at the bottom.</summary>
    public class Texture2D : Texture
    {
        private Color[] _pixels;

        public Texture2D(int width, int height) : this(width, height, TextureFormat.ARGB32, true) { }

        public Texture2D(int width, int height, TextureFormat format, bool mipmap)
        {
            widthValue = width;
            heightValue = height;
            this.format = format;
            mipmapCount = mipmap ? 1 + (int)Math.Floor(Math.Log(Math.Max(1, Math.Max(width, height)), 2)) : 1;
            _pixels = new Color[width * height];
        }

        public Texture2D(int width, int height, TextureFormat format, bool mipmap, bool linear) : this(width, height, format, mipmap) { }

        public TextureFormat format { get; private set; }
        public int mipmapCount { get; private set; }

        /// <summary>
        /// Out-of-range coordinates are always clamped here, whatever wrapMode holds; Unity repeats
        /// them when wrapMode is Repeat.
        /// </summary>
        public Color GetPixel(int x, int y)
        {
            x = Mathf.Clamp(x, 0, width - 1);
            y = Mathf.Clamp(y, 0, height - 1);
            return _pixels.Length == 0 ? Color.clear : _pixels[y * width + x];
        }

        public void SetPixel(int x, int y, Color color)
        {
            if (x >= 0 && y >= 0 && x < width && y < height) _pixels[y * width + x] = color;
        }

        public Color[] GetPixels() { return (Color[])_pixels.Clone(); }

        public Color[] GetPixels(int x, int y, int blockWidth, int blockHeight)
        {
            Color[] block = new Color[blockWidth * blockHeight];
            for (int j = 0; j < blockHeight; j++)
                for (int i = 0; i < blockWidth; i++)
                    block[j * blockWidth + i] = GetPixel(x + i, y + j);
            return block;
        }

        public void SetPixels(Color[] colors) { SetPixels(0, 0, width, height, colors); }

        public void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors)
        {
            for (int j = 0; j < blockHeight; j++)
                for (int i = 0; i < blockWidth; i++)
                    SetPixel(x + i, y + j, colors[j * blockWidth + i]);
        }

        public Color32[] GetPixels32()
        {
            Color32[] result = new Color32[_pixels.Length];
            for (int i = 0; i < result.Length; i++) result[i] = _pixels[i];
            return result;
        }

        public void SetPixels32(Color32[] colors)
        {
            for (int i = 0; i < _pixels.Length && i < colors.Length; i++) _pixels[i] = colors[i];
        }

        /// <summary>Pixels are already where they are read from; there is no upload.</summary>
        public void Apply() { }
        public void Apply(bool updateMipmaps) { }

        /// <summary>Reads from the active render texture, which holds no image: the block turns black.</summary>
        public void ReadPixels(Rect source, int destX, int destY)
        {
            for (int j = 0; j < (int)source.height; j++)
                for (int i = 0; i < (int)source.width; i++)
                    SetPixel(destX + i, destY + j, Color.black);
        }

        public byte[] EncodeToPNG() { return Png.Encode(width, height, _pixels); }

        /// <summary>Loads a PNG image: the texture takes its size and pixels.</summary>
        public bool LoadImage(byte[] data)
        {
            int w, h;
            // Only PNG data is read here. Unity's LoadImage also reads JPG, which gives false in
            // this stub.
            Color[] pixels = Png.Decode(data, out w, out h);
            if (pixels == null) return false;
            widthValue = w;
            heightValue = h;
            _pixels = pixels;
            return true;
        }

        internal override Object CloneObject()
        {
            Texture2D t = (Texture2D)base.CloneObject();
            t._pixels = (Color[])_pixels.Clone();
            return t;
        }
    }

    public class RenderTexture : Texture
    {
        private static readonly List<RenderTexture> _temporary = new List<RenderTexture>();
        private bool _created;

        public RenderTexture(int width, int height, int depth) : this(width, height, depth, RenderTextureFormat.Default) { }

        public RenderTexture(int width, int height, int depth, RenderTextureFormat format)
        {
            widthValue = width;
            heightValue = height;
            this.depth = depth;
            this.format = format;
        }

        internal readonly int depth;
        internal readonly RenderTextureFormat format;
        public bool useMipMap { get; set; }

        public static RenderTexture active { get; set; }

        public bool Create() { _created = true; return true; }
        public bool IsCreated() { return _created; }
        public void Release() { _created = false; }

        public static RenderTexture GetTemporary(int width, int height, int depthBuffer) { return GetTemporary(width, height, depthBuffer, RenderTextureFormat.Default); }

        /// <summary>
        /// A new texture is always made here, while Unity hands back an earlier released one of
        /// matching size and format when it has one.
        /// </summary>
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format)
        {
            RenderTexture rt = new RenderTexture(width, height, depthBuffer, format);
            rt.Create();
            _temporary.Add(rt);
            return rt;
        }

        public static void ReleaseTemporary(RenderTexture temp)
        {
            if (temp == null) return;
            temp.Release();
            _temporary.Remove(temp);
        }
    }

    public class Mesh : Object
    {
        private Vector3[] _vertices = new Vector3[0];

        public Vector3[] vertices { get { return (Vector3[])_vertices.Clone(); } set { _vertices = (Vector3[])value.Clone(); } }
        /// <summary>
        /// Unlike vertices, the getter hands out the stored array itself, so changing it changes
        /// the mesh; Unity's getter returns a copy. uv and colors behave the same way here.
        /// </summary>
        public int[] triangles { get; set; } = new int[0];
        public Vector2[] uv { get; set; } = new Vector2[0];
        public Color[] colors { get; set; } = new Color[0];
        internal Vector3[] normals = new Vector3[0];
        public Bounds bounds { get; set; }
        public int vertexCount { get { return _vertices.Length; } }

        public void Clear()
        {
            _vertices = new Vector3[0];
            triangles = new int[0];
            uv = new Vector2[0];
            colors = new Color[0];
            normals = new Vector3[0];
        }

        public void RecalculateBounds()
        {
            if (_vertices.Length == 0) { bounds = new Bounds(); return; }
            Bounds b = new Bounds(_vertices[0], Vector3.zero);
            foreach (Vector3 v in _vertices) b.Encapsulate(v);
            bounds = b;
        }

        /// <summary>Per-vertex normals as the normalised sum of the adjoining triangles' normals.</summary>
        public void RecalculateNormals()
        {
            Vector3[] n = new Vector3[_vertices.Length];
            int[] t = triangles;
            for (int i = 0; i + 2 < t.Length; i += 3)
            {
                Vector3 face = Vector3.Cross(_vertices[t[i + 1]] - _vertices[t[i]], _vertices[t[i + 2]] - _vertices[t[i]]);
                n[t[i]] += face; n[t[i + 1]] += face; n[t[i + 2]] += face;
            }
            for (int i = 0; i < n.Length; i++) n[i] = n[i].normalized;
            normals = n;
        }
    }

    /// <summary>Draw calls do nothing; there is no graphics device.</summary>
    public static class Graphics
    {
        public static void Blit(Texture source, RenderTexture dest) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat, int pass) { }
        public static void BlitMultiTap(Texture source, RenderTexture dest, Material mat, params Vector2[] offsets) { }
        public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera) { }
        public static void DrawMeshNow(Mesh mesh, Matrix4x4 matrix) { }
        public static void DrawTexture(Rect screenRect, Texture texture) { }
    }

    /// <summary>Immediate-mode drawing does nothing; there is no graphics device.</summary>
    public static class GL
    {
        public static void Clear(bool clearDepth, bool clearColor, Color backgroundColor) { }
        public static void LoadOrtho() { }
        public static void LoadPixelMatrix() { LoadPixelMatrix(0f, Screen.width, 0f, Screen.height); }
        public static void LoadPixelMatrix(float left, float right, float bottom, float top) { }
        public static void PushMatrix() { }
        public static void PopMatrix() { }
    }

    public static class QualitySettings
    {
        private static int _level = 3;

        private static readonly string[] names = { "Fastest", "Fast", "Simple", "Good", "Beautiful", "Fantastic" };
        public static float shadowDistance { get; set; } = 150f;
        public static int shadowCascades { get; set; } = 2;

        public static int GetQualityLevel() { return _level; }
        public static void SetQualityLevel(int index) { SetQualityLevel(index, true); }
        public static void SetQualityLevel(int index, bool applyExpensiveChanges) { _level = Mathf.Clamp(index, 0, names.Length - 1); }
    }

    public enum FogMode { Linear = 1, Exponential = 2, ExponentialSquared = 3 }

    public static class RenderSettings
    {
        public static bool fog { get; set; }
        public static Color fogColor { get; set; } = Color.gray;
        public static FogMode fogMode { get; set; } = FogMode.ExponentialSquared;
        public static float fogStartDistance { get; set; }
        public static float fogEndDistance { get; set; } = 300f;
        public static Color ambientLight { get; set; } = new Color(0.2f, 0.2f, 0.2f, 1f);
    }

    public sealed class LightProbes : Object { }

    public static class LightmapSettings
    {
        public static LightProbes lightProbes { get; set; }
    }

    /// <summary>PNG reading and writing for 8-bit RGB and RGBA images (no interlacing).</summary>
    internal static class Png
    {
        private static readonly byte[] Signature = { 137, 80, 78, 71, 13, 10, 26, 10 };

        public static byte[] Encode(int width, int height, Color[] pixels)
        {
            // Rows go top to bottom in a PNG; texture row 0 is the bottom.
            MemoryStream raw = new MemoryStream();
            for (int y = height - 1; y >= 0; y--)
            {
                raw.WriteByte(0);
                for (int x = 0; x < width; x++)
                {
                    Color32 c = pixels[y * width + x];
                    raw.WriteByte(c.r); raw.WriteByte(c.g); raw.WriteByte(c.b); raw.WriteByte(c.a);
                }
            }
            MemoryStream z = new MemoryStream();
            using (ZLibStream zs = new ZLibStream(z, CompressionLevel.Optimal, true)) raw.WriteTo(zs);

            MemoryStream png = new MemoryStream();
            png.Write(Signature, 0, 8);
            byte[] ihdr = new byte[13];
            WriteInt(ihdr, 0, width);
            WriteInt(ihdr, 4, height);
            ihdr[8] = 8;
            ihdr[9] = 6;
            WriteChunk(png, "IHDR", ihdr);
            WriteChunk(png, "IDAT", z.ToArray());
            WriteChunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        public static Color[] Decode(byte[] data, out int width, out int height)
        {
            width = height = 0;
            if (data == null || data.Length < 33) return null;
            for (int i = 0; i < 8; i++) if (data[i] != Signature[i]) return null;
            int colorType = 0, bitDepth = 0, interlace = 0;
            MemoryStream idat = new MemoryStream();
            int pos = 8;
            while (pos + 8 <= data.Length)
            {
                int len = ReadInt(data, pos);
                string type = System.Text.Encoding.ASCII.GetString(data, pos + 4, 4);
                if (type == "IHDR")
                {
                    width = ReadInt(data, pos + 8);
                    height = ReadInt(data, pos + 12);
                    bitDepth = data[pos + 16];
                    colorType = data[pos + 17];
                    interlace = data[pos + 20];
                }
                else if (type == "IDAT") idat.Write(data, pos + 8, len);
                else if (type == "IEND") break;
                pos += 12 + len;
            }
            int bpp = colorType == 6 ? 4 : colorType == 2 ? 3 : colorType == 0 ? 1 : colorType == 4 ? 2 : 0;
            if (bitDepth != 8 || bpp == 0 || interlace != 0 || width <= 0 || height <= 0) return null;

            MemoryStream raw = new MemoryStream();
            idat.Position = 0;
            using (ZLibStream zs = new ZLibStream(idat, CompressionMode.Decompress)) zs.CopyTo(raw);
            byte[] bytes = raw.ToArray();
            int stride = width * bpp;
            byte[] prev = new byte[stride], cur = new byte[stride];
            Color[] pixels = new Color[width * height];
            for (int row = 0; row < height; row++)
            {
                int offset = row * (stride + 1);
                if (offset + stride >= bytes.Length + 1) return null;
                byte filter = bytes[offset];
                for (int i = 0; i < stride; i++)
                {
                    int a = i >= bpp ? cur[i - bpp] : 0, b = prev[i], c = i >= bpp ? prev[i - bpp] : 0;
                    int x = bytes[offset + 1 + i];
                    switch (filter)
                    {
                        case 1: x += a; break;
                        case 2: x += b; break;
                        case 3: x += (a + b) / 2; break;
                        case 4:
                            int p = a + b - c, pa = Math.Abs(p - a), pb = Math.Abs(p - b), pc = Math.Abs(p - c);
                            x += pa <= pb && pa <= pc ? a : (pb <= pc ? b : c);
                            break;
                    }
                    cur[i] = (byte)x;
                }
                int y = height - 1 - row;
                for (int px = 0; px < width; px++)
                {
                    int k = px * bpp;
                    Color32 col;
                    if (bpp >= 3) col = new Color32(cur[k], cur[k + 1], cur[k + 2], bpp == 4 ? cur[k + 3] : (byte)255);
                    else col = new Color32(cur[k], cur[k], cur[k], bpp == 2 ? cur[k + 1] : (byte)255);
                    pixels[y * width + px] = col;
                }
                byte[] t = prev; prev = cur; cur = t;
            }
            return pixels;
        }

        private static void WriteChunk(Stream s, string type, byte[] data)
        {
            byte[] head = new byte[8];
            WriteInt(head, 0, data.Length);
            System.Text.Encoding.ASCII.GetBytes(type, 0, 4, head, 4);
            s.Write(head, 0, 8);
            s.Write(data, 0, data.Length);
            uint crc = Crc(head, 4, 4, 0xFFFFFFFF);
            crc = Crc(data, 0, data.Length, crc) ^ 0xFFFFFFFF;
            byte[] tail = new byte[4];
            WriteInt(tail, 0, (int)crc);
            s.Write(tail, 0, 4);
        }

        private static uint Crc(byte[] buf, int start, int count, uint crc)
        {
            for (int i = start; i < start + count; i++)
            {
                crc ^= buf[i];
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            }
            return crc;
        }

        private static void WriteInt(byte[] b, int at, int v)
        {
            b[at] = (byte)(v >> 24); b[at + 1] = (byte)(v >> 16); b[at + 2] = (byte)(v >> 8); b[at + 3] = (byte)v;
        }

        private static int ReadInt(byte[] b, int at) { return (b[at] << 24) | (b[at + 1] << 16) | (b[at + 2] << 8) | b[at + 3]; }
    }
}
