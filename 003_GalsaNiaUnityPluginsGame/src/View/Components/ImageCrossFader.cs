/*
 * Cross-fades a sprite to a new texture. Each ChangeImage adds a child sprite that copies this
 * sprite's layout and fades in over Duration. When the fade completes, the texture and source
 * region move onto this sprite and the child is detached. Update advances the pending fades.
 */
using System.Collections.Generic;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.Game.Core.Assets;
using System;
using UnityEngine;
using GalsaNia.UnityPlugins.Game.Util;
using static GalsaNia.UnityPlugins.Game.Util.EaseUtil;
using GalsaNia.UnityPlugins.Game.SceneObjects;

namespace GalsaNia.UnityPlugins.Game.View.Components
{
    internal class ImageCrossFader : Sprite
    {
        private List<ContinuesEaser> _alphaFader = new List<ContinuesEaser>();
        private float _duration = 6.0f;

        public ImageCrossFader(string name)
            :base(name)
        {
        }

        public void ChangeImage(Texture texture)
        {
            Sprite image = new Sprite(string.Format("{0}_{1}", Name, _alphaFader.Count)); 
            image.X = X;
            image.Y = Y;
            image.Width = Width;
            image.Height = Height;
            image.HAnchor = HAnchor;
            image.HOrigin = HOrigin;
            image.VAnchor = VAnchor;
            image.VOrigin = VOrigin;
            // Each new image gets its own depth, one lower for each fade still in the list.
            image.ZDepth = ZDepth - _alphaFader.Count - 1;
            image.Visible = Visible;
            image.Pickable = Pickable;
            image.Saturation = Saturation;
            image.Parent = this;
            image.TextureAtlas = texture;

            // Alpha is the ease value times this sprite's alpha, e.g. 0.5 * 0.8 = 0.4. At exactly
            // 1.0 the image is handed over and the captured reference is nulled, so later calls
            // return early.
            ContinuesEaser easer = new ContinuesEaser((ContinuesEaser e) =>
                {
                    if (image == null)
                        return;

                    if (e.Current != 1.0f)
                        image.Color = image.Color.ChangeAlpha(e.Current * Color.a);
                    else
                    {
                        TextureAtlas = image.TextureAtlas;
                        SourceRegion = image.SourceRegion;
                        image.Parent = null;
                        image = null;
                    }
                });
            easer.Ease(0.0f, 1.0f, _duration);

            _alphaFader.Add(easer);
        }

        public float Duration 
        { 
            get { return _duration; }
            // Only fades started after the change use the new value, because ChangeImage passes
            // _duration to Ease when it is called.
            set { _duration = value; }
        }

        internal override void Update(float deltaTime)
        {
            for (int i = 0; i < _alphaFader.Count; ++i)
            {
                // Easers whose Update returns false are dropped from the list.
                if (!_alphaFader[i].Update(deltaTime))
                    _alphaFader.Remove(_alphaFader[i]);
            }
        }
    }
}
