/*
 * Models the bendable wire as control points sorted by x and builds a Bézier curve and a tube mesh
 * from them. The constructor creates the wire object with a MeshFilter and a MeshRenderer and lays
 * a straight row of points at y = 0. InsertPointIntoList adds or replaces one point and then calls
 * UpdateWire, which first recomputes the curve samples and then rebuilds the mesh from them. GetY
 * evaluates the curve height at a world x, with the object's x position removed first. ResetWire
 * discards every edit and restores the straight shape.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Minigames.Schloss
{
	/// <summary>
	/// Klasse Wire
	/// Erstellt den Weg zwischen Start- und Endpunkt aus mehreren Punkten
	/// Berechnet das Aussehen des Wires
	/// </summary>
	public class Wire
	{
		/// <summary>
		/// Margin that keeps inserted points away from the outer points; it is also the distance
		/// within which a new point replaces a neighbour instead of being added.
		/// </summary>
		private const float _minDistance = 0.004f;
        /// <summary>
        /// Tube radius for the mesh; also used by callers for hit tests and pin offsets.
        /// </summary>
        private float _wireRadius;
		/// <summary>
		/// alle gespeicherten Punkte des Wires, von unten links nach oben rechts.
		/// </summary>
			private List<Vector3> _points;
		/// <summary>
		/// die im Spiel anzuzeigenden Bezierpunkte des Wire.
		/// </summary>
		private List<Vector3> _bezierPoints;

		private GameObject _wireObject;
		private Vector3 _firstPoint;
		private Vector3 _lastPoint;
        private Mesh _mesh = null;
		
		/// <summary>
		/// The radius must be set before InitializeWire, since the first mesh build uses it.
		/// </summary>
		public Wire(
            float radius)
		{
		    _wireRadius = radius;
            _wireObject = (GameObject)UnityEngine.Object.Instantiate(new GameObject());
            _wireObject.name = "Wire";
            _wireObject.AddComponent<MeshFilter>();
            _wireObject.AddComponent<MeshRenderer>();
			
            InitializeWire();

        }

		/// <summary>    
		/// Initialisierung des Wire
		/// </summary>
		private void InitializeWire()
		{
            // A fresh mesh is created on every init, so ResetWire also replaces the mesh.
            CreateMesh();
            
            InitializeWireStraight();
		}

		public void ResetWire()
		{
			InitializeWire();
		}
		
		/// <summary>
		/// Initialisieren des Wire gerade.
		/// </summary>
		private void InitializeWireStraight()
		{
			// A fresh wire has 14 points: an extra one at -0.008 and thirteen from -0.005 to 0.215
			// in steps of 0.22 / 12 ≈ 0.01833. InsertPointIntoList therefore accepts x between
			// about -0.001 and 0.1927 at first.
			_points = new List<Vector3>();
            
            _firstPoint = new Vector3(-0.005f, 0, 0);
            _lastPoint = new Vector3(0.215f, 0, 0);
				
		    //kurvige Linie der Haeherwerte
		    var listLenght = 12;
            _points.Add(new Vector3(_firstPoint.x - 0.003f, 0, 0));
			float stretch = (Mathf.Abs(_firstPoint.x - _lastPoint.x)) / listLenght;	//Streckung
			for(int i = 0; i <= listLenght; ++i)
			{
                _points.Add(new Vector3(_firstPoint.x + i * stretch, 0, 0));
			}
			UpdateWire();
		}

        /// <summary>
        /// Wire wird schraeg.
        /// </summary>
		private void InitializeWireBent()
		{
			_points = new List<Vector3>();
			
            _firstPoint = new Vector3(0.215f, 0, 0);

			var listLenght = 18;
			float _stretch = (float)(2*Mathf.PI)/listLenght;
			float radius = 0.010f;
			
			for(int i = 0; i < listLenght - 2; ++i)
			{
                _points.Add(new Vector3(_firstPoint.x + Mathf.Cos((i + 13) * _stretch) * radius - 0.002f,
                    _firstPoint.y + radius + Mathf.Sin((i + 13) * _stretch) * radius,
					0));
			}
		    _wireObject.AddComponent<CapsuleCollider>();
            _wireObject.GetComponent<CapsuleCollider>().radius = radius + 2*_wireRadius;
            _wireObject.GetComponent<CapsuleCollider>().center = new Vector3(_firstPoint.x, _firstPoint.y + radius, _firstPoint.z);

			UpdateWire();
		}

		
		/// <summary>
		/// Aktualisieren der Wire.
		/// </summary>
		private void UpdateWire()
		{
			// Samples must be recomputed before the mesh, because UpdateMesh builds its rings from
			// _bezierPoints.
			CalculateBezierPoints();
            UpdateMesh();
		}
		
		/// <summary>
		/// Rotationsmatrix um die X-Achse in rad'schem System
		/// zum Anwenden benoetigt man eine Vector3 Instanz und ein Matrix4x4 Matrix-Objekt
		/// Vektor multipliziert mit Matrix bedeutet Anwendung des Winkels
		/// </summary>
		private Matrix4x4 GetRotationMatrixX(float angle)
		{
			float _sin = Mathf.Sin(angle);
			float _cos = Mathf.Cos(angle);
			
			Matrix4x4 _rotationMatrix;
			
			_rotationMatrix = new Matrix4x4();
			_rotationMatrix.SetRow(0, new Vector4(1, 0, 0, 0));
			_rotationMatrix.SetRow(1, new Vector4(0, _cos, -_sin, 0));
			_rotationMatrix.SetRow(2, new Vector4(0, _sin, _cos, 0));
			_rotationMatrix.SetRow(3, new Vector4(0, 0, 0, 1));
			
			return _rotationMatrix;
		}
		
		/// <summary>
		/// fuegt einen Punkt in die entsprechende Stelle der Liste ein. _points wird x aufsteigend gespeichert
		/// </summary>
		/// <param name='point'>
		/// Hoehenpunkt.
		/// </param>
		public void InsertPointIntoList(Vector3 point)
		{
			// new point has to be inside outer points
            point.x -= _wireObject.transform.position.x;
			// The new x must lie between the second and second-to-last points, each narrowed by
			// _minDistance; points outside are dropped with no update. This bound also guarantees
			// a slot is found before the last index, so temp[i + 1] stays in range.
			if (point.x > _points[1].x + _minDistance && point.x < _points[_points.Count - 2].x - _minDistance)
			{
				// check where to insert point in list
				bool suc = false;
			    // The list is rebuilt: points whose successor still lies left of the new x are
			    // copied, the new point is placed at the first fitting slot, and the rest are
			    // copied after it.
			    var temp = _points;
			    _points = new List<Vector3>();
				for (int i = 0; i<temp.Count; i++)
				{
					if (!suc)
					{
						if (point.x > temp[i + 1].x)
						{
                            _points.Add(temp[i]);
						}
						else
						{
							// An equal x replaces the successor; i++ skips the old successor so it
							// is not copied again.
							if (point.x == temp[i + 1].x)
							{
								_points.Add(temp[i]);
                                _points.Add(point);
								suc = true;
								i++;
							}
							else if (Mathf.Abs(temp[i].x - temp[i + 1].x) < 0.008f)
							{
								if (Mathf.Abs(temp[i].x - point.x) < Mathf.Abs(temp[i + 1].x - point.x))
								{
                                    _points.Add(point);
									suc = true;
								}
								else
								{
                                    _points.Add(temp[i]);
                                    _points.Add(point);
									suc = true;
									i++;
								}
							}
							else if (Mathf.Abs(temp[i].x - point.x) < _minDistance)
							{
                                _points.Add(point);
								suc = true;
							}
							else if (Mathf.Abs(temp[i + 1].x - point.x) < _minDistance)
							{
								_points.Add(temp[i]);
                                _points.Add(point);
								suc = true;
								i++;
							}
							else
							{
								_points.Add(temp[i]);
                                _points.Add(point);
								suc = true;
							}
						}
					}
					else
					{
						_points.Add(temp[i]);
					}
				}
				if (suc)
					UpdateWire();
			}
		}
		
		/// <summary>
		/// Berechnet aus den Punkten die Bezierpunkte
		/// </summary>
		private void CalculateBezierPoints()
		{
			// Each pair of consecutive points yields five samples at t = 0, 0.2 … 0.8, so n points
			// give 5·(n−1) samples; a fresh wire gives 65.
			_bezierPoints = new List<Vector3>();
			
            for (int i = 0; i < _points.Count - 1; ++i)
			{
			    CalculateSubPoints(_points[i], _points[i + 1]);
			}
		}
		
		/// <summary>
		/// Berechnet die Bezierpunkte zwischen zwei Punkten
		/// </summary>
		private void CalculateSubPoints(Vector3 startPosition, Vector3 endPosition)
		{
            // Control handles sit 0.003 to the right of the start and left of the end, so the
            // curve leaves and enters each point horizontally.
            var startTangent = startPosition + (Vector3.right * 0.003f);
            var endTangent = endPosition + (Vector3.left * 0.003f);
			int segments = 5;
			segments = Mathf.Max(1, segments);
			
			for(int i = 0; i < segments; ++i)
			{
				float t = (float)(i)/(float)segments;
				float factor = 1 - t;
				_bezierPoints.Add((startPosition * (factor * factor * factor)) + 
				                 (startTangent * ((3 * factor * factor) * t)) + 
				                 (endTangent * ((3 * factor) * (t * t))) +
				                 (endPosition * (t * t * t)));
			}
		}

        /// <summary>
        /// erste Erstellung des Meshes.
        /// </summary>
		private void CreateMesh()
		{
		    _mesh = new Mesh {name = "wireMesh"};
		}
        /// <summary>
        /// Aktualisiert das Mesh, indem die Bezierpunkte ermittelt und aneinandergereiht werden.
        /// </summary>
        private void UpdateMesh()
        {
            // Each sample reserves 24 vertices for two rings of 12, and two cap centres go at the
            // end. Triangles are laid out as 36 ints for the start cap, 72 per segment from offset
            // 36, then 36 for the end cap; 65 samples give 1562 vertices and 4752 triangle ints.
            _mesh.Clear();
            int circleLength = 12;
            int sections = 2 * circleLength;
            Vector3[] vertices = new Vector3[_bezierPoints.Count * sections + 2];
            int uvSections = 2 * circleLength;
            Vector2[] uvs = new Vector2[_bezierPoints.Count * uvSections + 2];
            int triSections = 6 * circleLength;

            int[] triangles = new int[(_bezierPoints.Count * triSections) + (3 * 2 * circleLength)];

            // UV corners cycle through (0,0), (1,0), (0,1), (1,1) by vertex index mod 4.
            for (int i = 0; i < uvs.Length; ++i)
            {
                if (i % 4 == 0)
                    uvs[i] = new Vector2(0.0f, 0.0f);
                else if (i % 4 == 1)
                    uvs[i] = new Vector2(1.0f, 0.0f);
                else if (i % 4 == 2)
                    uvs[i] = new Vector2(0.0f, 1.0f);
                else if (i % 4 == 3)
                    uvs[i] = new Vector2(1.0f, 1.0f);
            }

            for (int i = 0; i < _bezierPoints.Count - 1; ++i)
            {
                // Ring points lie at 30° steps in the y-z plane around each sample, at distance
                // _wireRadius.
                float _stretch = (float)(2 * Mathf.PI) / circleLength;
                for (int j = 0; j < circleLength; ++j)
                {
                    vertices[i * sections + j] = new Vector3(_bezierPoints[i].x,
                        _bezierPoints[i].y + Mathf.Sin(j * _stretch) * _wireRadius,
                        _bezierPoints[i].z + Mathf.Cos(j * _stretch) * _wireRadius);
                    vertices[i * sections + circleLength + j] = new Vector3(_bezierPoints[i + 1].x,
                        _bezierPoints[i + 1].y + Mathf.Sin(j * _stretch) * _wireRadius,
                        _bezierPoints[i + 1].z + Mathf.Cos(j * _stretch) * _wireRadius);
                }

                int counter = 0;
                // Each ring position adds two triangles joining the near and far rings; at the
                // twelfth position the indices wrap back to the ring's first vertex.
                for (int k = 0; k < triSections; k += 6)
                {
                    triangles[36 + i * triSections + k] = i * sections + counter;
                    triangles[36 + i * triSections + k + 1] = i * sections + circleLength + counter;
                    if (counter + 1 == circleLength)
                        triangles[36 + i * triSections + k + 2] = i * sections;
                    else
                        triangles[36 + i * triSections + k + 2] = i * sections + counter + 1;

                    triangles[36 + i * triSections + k + 3] = i * sections + circleLength + counter;
                    if (counter + 1 == circleLength)
                        triangles[36 + i * triSections + k + 4] = i * sections + circleLength;
                    else
                        triangles[36 + i * triSections + k + 4] = i * sections + circleLength + counter + 1;

                    if (counter + 1 == circleLength)
                        triangles[36 + i * triSections + k + 5] = i * sections;
                    else
                        triangles[36 + i * triSections + k + 5] = i * sections + counter + 1;

                    counter++;
                }
            }

            // Cap centres sit at the first and last samples; the start fan uses ring vertices 0 to
            // 11.
            vertices[vertices.Length - 2] = _bezierPoints[0];
            vertices[vertices.Length - 1] = _bezierPoints[_bezierPoints.Count - 1];

            int _ct = 0;
            for (int x = 0; x < 36; x += 3)
            {
                triangles[x] = vertices.Length - 2;
                triangles[x + 1] = _ct;
                if (_ct == circleLength - 1)
                    triangles[x + 2] = 0;
                else
                    triangles[x + 2] = _ct + 1;
                _ct++;
            }
            _ct = 0;
            for (int x = 0; x < 36; x += 3)
            {
                // The end fan uses index count·24 − 36, the far ring of the last segment filled
                // above; for 65 samples that is 1524.
                triangles[36 + (_bezierPoints.Count * triSections) + x] = vertices.Length - 1;
                if (_ct == circleLength - 1)
                    triangles[36 + (_bezierPoints.Count * triSections) + x + 1] = (_bezierPoints.Count * sections) - 3 * circleLength;
                else
                    triangles[36 + (_bezierPoints.Count * triSections) + x + 1] = (_bezierPoints.Count * sections) - 3 * circleLength + _ct + 1;
                triangles[36 + (_bezierPoints.Count * triSections) + x + 2] = (_bezierPoints.Count * sections) - 3 * circleLength + _ct;
                _ct++;
            }

            _mesh.vertices = vertices;
            _mesh.uv = uvs;
            _mesh.triangles = triangles;
            // Normals are recomputed after the triangles are set, so shading follows the new
            // shape.
            _mesh.RecalculateNormals();

            MeshFilter mf = (MeshFilter)_wireObject.gameObject.GetComponent(typeof(MeshFilter));
            MeshRenderer mr = (MeshRenderer)_wireObject.gameObject.GetComponent(typeof(MeshRenderer));
            mf.mesh = null;
            mf.mesh = _mesh;
            mr.renderer.material = (Material)UnityEngine.Object.Instantiate(Resources.Load("MiniGames/Schloss/Material Wire"));
        }

		/// <summary>
		/// Finds the first sample segment whose end x is at or beyond xValue and evaluates a cubic
		/// with the same 0.003 handles between those two samples. t works out to (x − start) /
		/// distance, so for samples at 0.01 and 0.0137, x = 0.01185 gives t = 0.5. An x beyond the
		/// last sample returns 0; an x before the first gives t below 0 on the first segment.
		/// </summary>
		public float GetY(float xValue)
		{
			float _result = 0;

            xValue -= _wireObject.transform.position.x;

			// search for next x
			for (int i = 0; i < _bezierPoints.Count - 1; i++)
			{
				if (xValue <= _bezierPoints[i + 1].x)
				{
                    var startTangent = _bezierPoints[i] + (Vector3.right * 0.003f);
                    var endTangent = _bezierPoints[i + 1] + (Vector3.left * 0.003f);
                    var segments = 5;
                    var distance = Mathf.Abs(_bezierPoints[i + 1].x - _bezierPoints[i].x);
                    var scale = distance / segments;
                    // t runs from 0 at the segment's start point to 1 at its end point.
                    var t = (xValue - _bezierPoints[i].x) / scale * (1f / segments);
                    var factor = 1 - t;
				    _result = ((_bezierPoints[i] * (factor * factor * factor)) +
				                 (startTangent * ((3 * factor * factor) * t)) +
				                 (endTangent * ((3 * factor) * (t * t))) +
				                 (_bezierPoints[i + 1] * (t * t * t))).y;
				    break;
				}
			}
			
			return _result;
		}

        public GameObject WireObject
        {
            get { return _wireObject; }
        }

        public float WireRadius
        {
            get { return _wireRadius; }
        }
	}
}
