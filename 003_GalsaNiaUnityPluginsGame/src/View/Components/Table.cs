/*
 * Shows its items as a paged grid, one page at a time, fitted inside the table's own width and
 * height. All items live in _items. Refresh hides them, computes the cell size, positions the
 * current page's items and collects them in _currentItems, which the visibility, pickability and
 * alpha setters then act on. Turning the page while items are visible fades alpha to 0 through the
 * easer that Update advances. When that fade ends, the table refreshes and fades back to 1.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.Util;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;

namespace GalsaNia.UnityPlugins.Game.View.Components
{
	internal class Table : Sprite
	{
		EaseUtil.ContinuesEaser _alphaEaser = null;

		int _colums = 2;
		int _rows = 4;
		int _padding = 2;
		
		int _page = 0;
		
		List<Drawable> _items = new List<Drawable>();
		List<Drawable> _currentItems = new List<Drawable>();
		
		bool _itemsVisible = false;
		bool _itemPickable = false;
		float _itemsAlpha = 1.0f;
		
		public Table(string name) : base(name)
		{
			InitBase();
		}
		
		public Table(string name, int colums, int rows, GuiSystem guiSystem) : base(name)
		{
			_colums = colums;
			_rows = rows;

			InitBase();
		}
		
		void InitBase()
		{
			Visible = false;
			Pickable = false;
		}
		
		EaseUtil.ContinuesEaser AlphaEaser
		{
			get
			{
				if(_alphaEaser == null)
				{
					// The easer is created lazily so its callbacks are attached exactly once.
					_alphaEaser = new EaseUtil.ContinuesEaser(UpdateAlphaFade);
					_alphaEaser.OnEaseDone += AlphaFadeDone;
				}
				return _alphaEaser;
			}
		}

		internal override void Update (float deltaTime)
		{
			AlphaEaser.Update(deltaTime);
		}
		
		void UpdateAlphaFade(EaseUtil.ContinuesEaser easer)
		{
			ItemsAlpha = easer.Current;
		}
		
		void AlphaFadeDone(EaseUtil.ContinuesEaser easer)
		{
			// Only the end of a fade-out lays out the new page; the fade-in that follows ends at 1
			// and stops here.
			if(easer.Current == 0)
			{
				Refresh();
				AlphaEaser.Ease(0.0f, 1.0f, 0.3f);
			}
		}
		
		/// <summary>
		/// Clears the fade target after which no "done" event is sent anymore.
		/// </summary>
		public void ClearFade()
		{
			if(AlphaEaser.IsEasing()) AlphaEaser.Clear();
		}
		
		public int Colums { get { return _colums; } set { _colums = value; Refresh(); UpdateProperties(); } }
		public int Rows { get { return _rows; } set { _rows = value; Refresh(); UpdateProperties(); } }
		public int Padding { get { return _padding; } set { _padding = value; Refresh(); UpdateProperties(); } }
		
		public override int Width { set { base.Width = value; Refresh(); }}
		public override int Height { set { base.Height = value; Refresh(); }}
		
		public void AddItem(Drawable item)
		{
			item.Parent = this;
			// Items sit one depth step below the table and stay hidden until Refresh places them
			// on the current page.
			item.ZDepth = ZDepth - 1;
			item.Visible = false;
			item.Pickable = false;
			item.Color = ColorUtil.ChangeAlpha(item.Color, _itemsAlpha);
			
			_items.Add(item);
		}
		
		public void RemoveItem(Drawable item)
		{
			if(ContainsItem(item))
			{
				RemoveChild(item);
				_items.Remove(item);
			}
		}
		
		public void RemoveItem(int index)
		{
			if(index >= 0 && index < _items.Count) RemoveItem(_items[index]);
		}
		
		public void Clear()
		{
			foreach(Drawable item in _items) RemoveChild(item);
			
			_items.Clear();
		}
		
		public IEnumerable<Drawable> Items { get { return _items; } }
		public IEnumerable<Drawable> CurrentItems { get { return _currentItems; } }
		
		public bool ItemsVisible { get { return _itemsVisible; } set { _itemsVisible = value; foreach(Drawable item in _currentItems) item.Visible = _itemsVisible; } }
		public bool ItemsPickable { get { return _itemPickable; } set { _itemPickable = value; foreach(Drawable item in _currentItems) item.Pickable = _itemPickable; } }
		
		public float ItemsAlpha
		{
			get { return _itemsAlpha; }
			set 
			{
				_itemsAlpha = value;
				
				foreach(Drawable item in _currentItems)
				{
					// Spinner items take alpha through their own property instead of their colour.
					if(item is Spinner) (item as Spinner).Alpha = _itemsAlpha;
					else item.Color = ColorUtil.ChangeAlpha(item.Color, _itemsAlpha);
				}
			}
		}
		
		public override int Layer { set { base.Layer = value; foreach(Drawable item in _items) item.Layer = value; } }
		
		/// <summary>
		/// For example, 9 items in a 2x4 grid give ceil(9/8) = 2 pages, and no items give 0.
		/// </summary>
		public int Pages { get { return (int)Math.Ceiling(_items.Count / (double)(_colums * _rows)); } }
		public int CurrentPage { get { return _page; } }
		
		public void Refresh()
		{
			// Refreshes requested during a fade in either direction are dropped; AlphaFadeDone
			// refreshes once a fade-out completes.
			if(!AlphaEaser.IsEasing())
			{
				// Every item is detached first, so items from the previous page stop drawing.
				foreach(Drawable item in _items) { item.Visible = false; item.Pickable = false; item.Parent = null; }
				
				_currentItems.Clear();
				
				// The gaps are removed before dividing: width 100, 2 columns and padding 2 give
				// (100 - 2) / 2 = 49 per cell.
				int w = (Width - (_colums - 1) * _padding) / _colums;
				int h = (Height - (_rows - 1) * _padding) / _rows;
				
				int offset = _page * (_colums * _rows);
				
				for(int i = 0; i < _rows; i++)
				{
					for(int j = 0; j < _colums; j++)
					{
						// Items are indexed row by row: page 1 of a 2x4 grid starts at 8, so row
						// 1, column 0 is item 10.
						int index = _colums * i + j + offset;
						
						// Past the last item the inner loop breaks, and later rows start past the
						// end too, so nothing more is added.
						if(index < _items.Count)
						{
							if(_items[index] is Sprite)
							{
								(_items[index] as Sprite).Width = w;
								(_items[index] as Sprite).Height = h;
							}
							
							_items[index].Color = ColorUtil.ChangeAlpha(_items[index].Color, _itemsAlpha);
							
							// Right-aligned items get their origin on the cell's right edge.
							_items[index].X = j * (w + _padding) + ((_items[index].HOrigin == Drawable.HorizontalAlignment.Right) ? w : 0);
							_items[index].Y = i * (h + _padding);
							_items[index].Visible = _itemsVisible;
							_items[index].Pickable = _itemPickable;
							_items[index].Parent = this;
							
							_currentItems.Add(_items[index]);
						}
						else break;
					}
				}
			}
		}
		
		public void NextPage()
		{
			if(Pages <= 0) return;
			
			SetPage((CurrentPage + 1) % Pages);
		}
		
		public void PreviousPage()
		{
			int page = CurrentPage - 1;
			// Wraps from page 0 to the last page. With no pages this gives -1, which SetPage
			// refuses.
			if(page < 0) page = Pages - 1;
			
			SetPage(page);
		}
		
		public bool SetPage(int page, bool ease = true)
		{
			// Out-of-range pages and the page already shown return false.
			if(page >= 0 && page < Pages && page != _page)
			{
				_page = page;
				
				// A fade-out defers the layout. With ease off or items hidden, the page is laid
				// out at once.
				if(ItemsVisible && ease) AlphaEaser.Ease(1.0f, 0.0f, 0.3f);
				else Refresh();
				
				return true;
			}
			
			return false;
		}
		
		internal bool ContainsItem(Drawable item)
		{
			return _items.Contains(item);
		}
	}
}
