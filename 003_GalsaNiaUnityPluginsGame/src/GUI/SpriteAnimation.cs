/*
 * Plays a frame animation on a Sprite by stepping its SourceRegion through the rectangles of an
 * ImageAtlas. The atlas texture is used as TextureAtlas, and Update advances a fractional frame
 * counter by elapsed time times FramesPerSecond.
 */
using GalsaNia.UnityPlugins.Game.Image;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.GUI
{
    public class SpriteAnimation : Sprite
    {
        private ImageAtlas _imageAtlas = null;
        private float _dframe = 0;
        private int _frame = 0;

        public ImageAtlas ImageAtlas
        {
            get { return _imageAtlas; }
            // Assigning an atlas restarts at frame 0 and shows its first rectangle when it has
            // any.
            set
            {
                _imageAtlas = value;
                TextureAtlas = _imageAtlas.Atlas;
                _dframe = 0;
                _frame = 0;
                if (_imageAtlas.Count > 0)
                    SourceRegion = _imageAtlas.GetSourceRect(_frame);
            }
        }

        public int FramesPerSecond { get; set; }

        public SpriteAnimation(string name)
            : base(name)
        {
            FramesPerSecond = 1;
        }

        internal override void Update(float deltaTime)
        {
            if (_imageAtlas == null) return;

            // Example with 4 frames: 3.7 plus 0.5 gives 4.2, the modulo wraps it to 0.2, and frame
            // 0 is shown again.
            _dframe += deltaTime * FramesPerSecond;
            _dframe = _dframe % _imageAtlas.Count;

            if ((int)_dframe != _frame)
            {
                _frame = (int)_dframe;
                SourceRegion = _imageAtlas.GetSourceRect(_frame);
            }
        }
    }
}
