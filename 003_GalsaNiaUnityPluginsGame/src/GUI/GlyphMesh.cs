/*
 * Builds a Unity mesh with one textured, colored quad for each visible character of a string, laid
 * out with a CCFont. The font, text, spacing and color setters mark the mesh dirty only when the
 * value actually changes. The Mesh getter then rebuilds lazily, so several changes cost one
 * rebuild. The pen moves right by each glyph's advance, using kerning when supported, plus
 * spacing, and a newline drops it by the font's baseline.
 */
using System;
using System.Collections.Generic;
using CatlikeCoding.TextBox;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.GUI
{
  /// <summary>
  /// GlyphMesh encapsulates all data required to create a mesh
  /// for a Text component.
  /// 
  /// The mesh creation algorithm works as follows. We check the
  /// mesh, if it's dirty the mesh is completely rebuilt from scratch
  /// and dirty flags are set back to false.
  /// We then return the fresh mesh.
  /// </summary>
  /// 
  /// <seealso cref="Text"/>
  internal class GlyphMesh
  {
    private CCFont _font;
    private string _text;
    private Mesh _mesh;
    /// <summary>
    /// The constructor sets this to true, so the first Mesh read always builds.
    /// </summary>
    private bool _dirty = false;
    private float _spacing = 0f;
    private Color _color = new Color( 1f, 1f, 1f );

    public GlyphMesh( CCFont font )
    {
      _font = font;
      // One Mesh instance is reused, and each rebuild clears and refills it instead of allocating
      // a new one.
      _mesh = new Mesh();
      _dirty = true;
    }

    public CCFont Font
    {
      get { return _font; }
      set
      {
        // Assigning an equal value causes no rebuild.
        if( _font != value )
          FlagDirty();
        _font = value;
      }
    }

    private void FlagDirty()
    {
      _dirty = true;
    }

    private void ClearDirty()
    {
      _dirty = false;
    }

    public string Text
    {
      get { return _text; }
      set
      {
        if( _text != value )
          FlagDirty();
        _text = value;
      }
    }

    public float Spacing
    {
      get { return _spacing; }
      set
      {
        if( _spacing != value )
          FlagDirty();
        _spacing = value;
      }
    }

    public Color TextColor
    {
      get { return _color; }
      set
      {
        if( _color != value )
          FlagDirty();
        _color = value;
      }
    }

    /// <summary>
    /// Returns a dynamically built mesh.
    /// </summary>
    public Mesh Mesh
    {
      get
      {
        Validate();
        return _mesh;
      }
    }

    /// <summary>
    /// Returns true if the generated mesh is valid. This
    /// means the mesh object is non-null and contains at least
    /// one vertex.
    /// </summary>
    public bool IsValid
    {
      get
      {
        // This does not call Validate, so it reports on the last build. It can be stale until Mesh
        // is read after a change.
        return _mesh != null
            && _mesh.vertexCount > 0;
      }
    }

    private void Validate()
    {
      if( !_dirty )
        return;
      Rebuild();
      ClearDirty();
    }

    private void Rebuild()
    {
      // Clearing first means a null font or null text leaves an empty mesh, and IsValid is then
      // false.
      _mesh.Clear();

      if( _font == null )
        return;

      if( _text == null )
        return;

      // Lists are presized for 4 vertices, UVs and colors and 6 indices per glyph, for example 40
      // and 60 for ten glyphs.
      var neededChars = CountRequiredGlyphs( _text );

      var colors = new List<Color>( 4 * neededChars );
      var vertices = new List<Vector3>( 4 * neededChars );
      var uv = new List<Vector2>( 4 * neededChars );
      var triangles = new List<int>( 6 * neededChars );

      var pos = new Vector3();
      for( int i = 0; i < _text.Length; i++ )
      {
        var c = _text[i];
        // Only characters above code 32 get quads. Space and newline are handled below, and other
        // control characters such as tab add nothing and do not move the pen.
        if( c > 32 )
        {
          var ch = _font[c];
          PushGlyph( ch, pos, vertices, uv, triangles, colors );
          // The last character adds no advance or spacing, since nothing follows it.
          if( i + 1 < _text.Length )
          {
            if( _font.supportsKerning )
              pos.x += ch.AdvanceWithKerning( _text[i + 1] );
            else
              pos.x += ch.advance;
            pos.x += _spacing;
          }
        }
        else if( c == ' ' )
        {
          // A space always advances by the font's space width plus spacing, even at the end of the
          // text.
          pos.x += _font.spaceAdvance + _spacing;
        }
        else if( c == '\n' )
        {
          // For example, with baseline 20 the third line starts at x 0, y -40.
          pos.x = 0;
          pos.y -= _font.baseline;
        }
      }

      _mesh.vertices = vertices.ToArray();
      _mesh.colors = colors.ToArray();
      _mesh.uv = uv.ToArray();
      _mesh.triangles = triangles.ToArray();
      _mesh.RecalculateBounds();
    }

    private int CountRequiredGlyphs( string text )
    {
      int count = 0;
      for( var i = 0; i < _text.Length; ++i )
      {
        var c = _text[i];
        if( c > 32 )
          count++;
      }
      return count;
    }

    private void PushGlyph( CCFont.Char c,
                            Vector3 pos,
                            List<Vector3> vertices,
                            List<Vector2> uv,
                            List<int> triangles,
                            List<Color> colors )
    {
      // UV corners go top-left, top-right, bottom-right, bottom-left, matching the vertex order
      // below.
      var texel = new Vector2();
      texel.x = c.uMin;
      texel.y = c.vMax;
      uv.Add( texel );
      texel.x = c.uMax;
      uv.Add( texel );
      texel.y = c.vMin;
      uv.Add( texel );
      texel.x = c.uMin;
      uv.Add( texel );

      // Index of the first of this glyph's four vertices, so the triangles refer to the right
      // quad.
      int v = vertices.Count;

      // pos is a Vector3 copy, so the caller's pen is unaffected. Offset (1,2), width 5 and height
      // 8 from (0,0) give (1,2), (6,2), (6,-6) and (1,-6).
      pos.x += c.xOffset;
      pos.y += c.yOffset;
      vertices.Add( pos );
      pos.x += c.width;
      vertices.Add( pos );
      pos.y -= c.height;
      vertices.Add( pos );
      pos.x -= c.width;
      vertices.Add( pos );

      colors.Add( _color );
      colors.Add( _color );
      colors.Add( _color );
      colors.Add( _color );

      // Two triangles, (v,v+1,v+2) and (v,v+2,v+3), share the top-left to bottom-right diagonal.
      triangles.Add( v );
      triangles.Add( v + 1 );
      triangles.Add( v + 2 );
      triangles.Add( v );
      triangles.Add( v + 2 );
      triangles.Add( v + 3 );
    }
  }
}
