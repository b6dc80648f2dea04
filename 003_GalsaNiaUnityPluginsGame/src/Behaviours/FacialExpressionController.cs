/*
 * Drives a character's face by loading bone poses from a binary TextAsset, then layering weighted
 * pose offsets onto the bone transforms every frame. AsyncAwake must finish first: Parse fills the
 * reference poses and the expression poses, then LocalizeExpressons turns each expression into an
 * offset from its reference, and only then is _initialized set. After that, Update rebuilds
 * ExpressionWeights from emotion fades, speech loudness and blinking. LateUpdate then restores
 * chosen bones to their reference pose, adds each weighted expression, and turns the eye bones
 * toward a jittered focus point. ExpressionWeights and _expressions share one index, which both
 * methods rely on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml;
using GalsaNia.UnityPlugins.Game.SceneObjects;
using UnityEngine;
using Debug = UnityEngine.Debug;

namespace GalsaNia.UnityPlugins.Game.Behaviours
{
	[AddComponentMenu("GalsaNia/Character/Facial Expression")]
	public class FacialExpressionController : MonoBehaviour
	{
        /// <summary>
        /// Number of floats in one binary pose record: 9 rotation-matrix entries, 3 translation
        /// values and 3 scale values, 60 bytes in all.
        /// </summary>
        private const int BLOCK_SIZE = 15;
        
        /// <summary>
        /// One bone pose. For reference frames it holds absolute local values. For expression
        /// frames, after localization, it holds a position and rotation offset plus an absolute
        /// scale. A null Target means the frame is skipped.
        /// </summary>
        public class Frame
		{
			public Quaternion Rotation = new Quaternion();
			public Vector3 Position = new Vector3();
			public Vector3 Scale = new Vector3();
			public Transform Target = null;
		}

		/// <summary>
		/// ExpressionWeights slots shift to shift+3 hold this emotion's four mouth shapes, and slot
		/// shift-1 holds its base face when shift is above zero.
		/// </summary>
		[Serializable]
		public class Emotion
		{
			public string Name;
			public int KeyframeShift;
			public Single Weight;
			/// <summary>
			/// Fades toward Weight while this emotion is selected and toward 0 otherwise, and
			/// scales both its base and its mouth weights.
			/// </summary>
			public Single CurrentWeight;
		}

		/// <summary>
		/// Maps a bone name to its frame for one reference or expression pose.
		/// </summary>
		public class BonePoses : Dictionary<string, Frame>
		{
		}

		public TextAsset ExpressionSource = null;
		public XmlDocument _doc;

        public List<Emotion> Emotions = new List<Emotion>();
                   public Emotion _currentEmotion = null;
        /// <summary>
        /// Bones with these names are skipped while parsing, so they get no reference and no
        /// expression frames.
        /// </summary>
        public List<string> _boneBlackList = new List<string>();

        /// <summary>
        /// Expression poses indexed like ExpressionWeights; GetFrame grows both lists together.
        /// </summary>
        List<BonePoses> _expressions = new List<BonePoses>();
        BonePoses _reference = new BonePoses();
        /// <summary>
        /// When DoForceReference is off, only these bones are reset to their reference pose before
        /// expressions are added each LateUpdate.
        /// </summary>
        public List<string> _boneForceRefList = new List<string>();

        /// <summary>
        /// Per-expression blend weights written by Update and read by LateUpdate. By the code
        /// below, slot 6 is the blink pulse and slot 7 the hair-fix switch.
        /// </summary>
        public List<Single> ExpressionWeights = new List<Single>();

        public bool IsTalking { get { return _talkLevel > 0; } }
        public AudioSource SpeechSource;

		public bool DoSetExpression = true;
        public bool DoForceReference = false;
		public bool DoTalk = true;
		public bool DoBlink = true;
		public bool DoEyeMotion = true;
		public bool DoHairFix = true;

        public bool PauseUpdates = false;

	    bool _initialized = false;

        #region Eye Focus Fields

        public float FocusDistance = 3.0f;
        public float VerticalFocusOffset = 0;
        public float IdleFocusZoneRadius = 0.5f;
        public float TargetFocusZoneRadius = 0.2f;
        public float SaccadesPerSecond = 2.0f;
        public float MaxTargetFocusAngle = 15;
        /// <summary>
        /// Radius and angle of the current random eye offset, picked anew at each saccade by
        /// UpdateRandomFocus.
        /// </summary>
        float _focusZoneOffset = 0;
        float _focusZoneAngle = 0;

        /// <summary>
        /// Seconds left until the next saccade.
        /// </summary>
        float _nextSaccade = 0;
        SceneObjectBase _focusTarget = null;
        Vector3 _focusPosition = Vector3.zero;

        public Transform FocusTargetGizmo = null;
        bool _focusEnabled = false;
        #endregion Eye Focus Fields
        
        public Transform LeftEyeBone = null;
		public Transform RightEyeBone = null;

		public Single MoodSpeed = 5.0f;
		public Single SpeakSpeed = 3.0f;
		public Single BlinkSpeed = 1.0f;
		public Single BlinkFrequency = 0.05f;
        public Single SpeakStyle = 3.0f;
        public float DEBUG_SpeachMaxRms = 0;
        public float DEBUG_SpeachAvgRms = 0;
        /// <summary>
        /// Blink phase; it climbs at BlinkSpeed per second and is reset to a small negative value
        /// after each cycle.
        /// </summary>
        Single _eyeBlink = 0;
		/// <summary>
		/// Counts the bone writes made by AddExpression during the last LateUpdate.
		/// </summary>
		int _NumBoneModifications = 0;
		Single _talkLevel = 0 ;
        public string CurrentEmotion = "";
        /// <summary>
        /// Running loudness statistics used by Normalize; they are rebuilt after each quiet
        /// stretch.
        /// </summary>
        float _sampleSum = 0;
        float _sampleCount = 0;

        public void SetEmotion(string emotion)
        {
            CurrentEmotion = emotion;
        }

        /// <summary>
        /// Scales loudness against recent speech. Above 0.05 the level is added to the running
        /// average and maximum and divided by the larger of max and 3×average; for example, max
        /// 0.4, average 0.1 and level 0.2 give 0.2/0.4 = 0.5. The running max includes the current
        /// level, so a positive result never exceeds 1.
        /// </summary>
        public float Normalize(float currentTalkLevel)
        {
            if (currentTalkLevel > 0.05)
            {
                _sampleSum += currentTalkLevel;
                _sampleCount++;
                DEBUG_SpeachAvgRms = _sampleSum / _sampleCount;
                DEBUG_SpeachMaxRms = Math.Max(currentTalkLevel, DEBUG_SpeachMaxRms);
                return currentTalkLevel/Mathf.Max(DEBUG_SpeachMaxRms, 3*DEBUG_SpeachAvgRms);
            }
            else
            {
                // Quiet input keeps the average as a single sample and drops the max to it, so the
                // next speech is judged mostly against the old average; the raw level is returned
                // unscaled.
                _sampleCount = 1;
                _sampleSum = DEBUG_SpeachAvgRms;
                DEBUG_SpeachMaxRms = DEBUG_SpeachAvgRms;
                return currentTalkLevel;
            }
        }


        /// <summary>
        /// Rebuilds ExpressionWeights for this frame; it does nothing before AsyncAwake finishes or
        /// while no expression was loaded.
        /// </summary>
        public void Update()
		{
			if (!_initialized)
				return;

		    if (PauseUpdates) return;
			if (ExpressionWeights.Count == 0)
				return;
		    _talkLevel = Normalize(CalculateCurrentTalkLevel());

			// Four mouth pulses a quarter period apart, with negative sine halves cut to 0.
			// SpeakStyle is an exponent that sharpens them: with SpeakStyle 3, a sine of 0.5 gives
			// 0.125.
			Single waveX = Mathf.Clamp01(Mathf.Pow(Mathf.Clamp01(Mathf.Sin(Time.time * 4.0f * SpeakSpeed + 0.0f)), SpeakStyle));
			Single waveY = Mathf.Clamp01(Mathf.Pow(Mathf.Clamp01(Mathf.Sin(Time.time * 4.0f * SpeakSpeed + 1.5707964f)), SpeakStyle)); 
			Single waveZ = Mathf.Clamp01(Mathf.Pow(Mathf.Clamp01(Mathf.Sin(Time.time * 4.0f * SpeakSpeed + 3.1415927f)), SpeakStyle));
			Single waveW = Mathf.Clamp01(Mathf.Pow(Mathf.Clamp01(Mathf.Sin(Time.time * 4.0f * SpeakSpeed + 4.712389f)), SpeakStyle));
			Emotion emo;

			// Guarantees one emotion, so the Emotions[0] fallback below always exists.
			if (Emotions.Count == 0) {
				emo = new Emotion();
				emo.Name = "Default";
				emo.Weight = 1;
				Emotions.Add(emo);
			}

			// An unknown CurrentEmotion falls back to the first emotion.
			var actEmotion = Emotions.Find(e => e.Name == CurrentEmotion);
			if (actEmotion == null) actEmotion = Emotions [0];
			
			foreach (var curEmotion in Emotions) {
			    emo = curEmotion;
				var curWeight = (emo == actEmotion) ? emo.Weight : 0.0f;
			    var oldWeight = emo.CurrentWeight;
				if(curWeight != oldWeight){
					// Moves CurrentWeight by at most MoodSpeed×deltaTime per frame; with MoodSpeed
					// 5 at 50 fps the step is 0.1, so a fade from 0 to 1 takes 10 frames. The
					// result stays within 0..Weight.
					Single diff = Mathf.Clamp(curWeight - oldWeight, -Time.deltaTime*MoodSpeed,  Time.deltaTime*MoodSpeed);
					oldWeight = Mathf.Clamp(oldWeight + diff, 0.0f, emo.Weight);
					emo.CurrentWeight = oldWeight;
				}
				// Clears slots from shift-1 up to 4 (negative indices skipped), so the talk pass
				// below starts from zero.
				for(Int32 i = emo.KeyframeShift-1; i <= 4; ++i)
					if(i >= 0)
						ExpressionWeights[i] = 0.0f;
			}
		
			if(DoTalk) {
				foreach (var curEmotion in Emotions) {
				    emo = curEmotion;
					Int32 shift = emo.KeyframeShift;
					if(emo.CurrentWeight > 0.0f){
						// Example at the phase where waveX is 1 and the others are 0: with talk
						// 0.5 and weight 1, slot shift gets 0.5 and the base slot gets 1 − 0.5 =
						// 0.5, so the mouth shape takes weight from the base face.
						Single mouthWeight = _talkLevel * emo.CurrentWeight;
					    ExpressionWeights[shift + 0] = mouthWeight*waveX;
						ExpressionWeights[shift + 1] = mouthWeight*waveY;
						ExpressionWeights[shift + 2] = mouthWeight*waveZ;
						ExpressionWeights[shift + 3] = mouthWeight*waveW;
						if(shift > 0)
							ExpressionWeights[shift-1] = emo.CurrentWeight - mouthWeight*(waveX+waveY+waveZ+waveW);
					}
				}
			}

			if(DoBlink) {
				_eyeBlink += Time.deltaTime*BlinkSpeed;
				// A cycle ends once _eyeBlink exceeds BlinkSpeed/BlinkFrequency, which is 20 with
				// the defaults, or about 20 s at BlinkSpeed 1. The restart value lies between
				// −BlinkSpeed and 0, which adds a random delay of under a second.
				if(_eyeBlink*BlinkFrequency > BlinkSpeed)
					_eyeBlink = -UnityEngine.Random.value*BlinkSpeed;
				// Slot 6 is 0 until the phase reaches 0.05, rises to 1 at 0.25 and falls back to 0
				// by about 0.583. This gives one short pulse just after each restart and zero for
				// the rest of the cycle.
				Single bigOpenEye = Mathf.Min(1.0f, Mathf.Max(1.0f-(_eyeBlink-0.25f)*3.0f, 0.0f));
				Single smallOpenEye = Mathf.Min(1.0f, Mathf.Max((_eyeBlink-0.05f)*5.0f, 0.0f));
				Single openEye = bigOpenEye*smallOpenEye;		
				ExpressionWeights[6] = openEye;
			}

			// Slot 7 is a plain switch, written only when it exists.
			if(DoHairFix && ExpressionWeights.Count > 7)
				ExpressionWeights[7] = 1;
			else if(!DoHairFix && ExpressionWeights.Count > 7)
				ExpressionWeights[7] = 0;
		}

        /// <summary>
        /// Runs after Update each frame and applies the weights to the bones, then aims the eyes.
        /// </summary>
        public void LateUpdate()
		{
		    if (!_initialized)
		        return;

			if(DoSetExpression) {
				// Without a reset, the += offsets in AddExpression would pile up on any bone that
				// nothing else restores each frame.
				PrepareBones();

				_NumBoneModifications = 0;

				// Expressions are added in index order. Rotations are composed one after another,
				// so that order affects the final pose.
				var count = Math.Max(_expressions.Count, ExpressionWeights.Count);
				for(int i=0; i < count; ++i)
					if(ExpressionWeights[i] > 0.0f)
						AddExpression(_expressions[i], ExpressionWeights[i]);
			}
		    
		    if(DoEyeMotion && LeftEyeBone != null && RightEyeBone != null) {

                UpdateRandomFocus();

				Vector3 targetPos = CalculateFocusPos();

				// Eyeballs look at target
                Quaternion q = Quaternion.FromToRotation(-LeftEyeBone.right, targetPos - LeftEyeBone.position);				
		    	// Premultiplying a world-space delta turns each eye so that its −right axis points
		    	// at the target.
		    	LeftEyeBone.rotation = q * LeftEyeBone.rotation;

                q = Quaternion.FromToRotation(-RightEyeBone.right, targetPos - RightEyeBone.position);
                RightEyeBone.rotation = q * RightEyeBone.rotation;

                if (FocusTargetGizmo != null)
                    FocusTargetGizmo.position = targetPos;

			}
		    
		}
		
        /// <summary>
        /// Coroutine that loads the poses while splitting the work across frames. The stopwatch
        /// must be running, because the helpers yield whenever it passes frameLoadDuration
        /// milliseconds and then restart it. Without ExpressionSource, _initialized stays false and
        /// both update methods do nothing.
        /// </summary>
        public IEnumerator AsyncAwake(Stopwatch frameTimer, int frameLoadDuration, bool forceGC)
        {
            if (ExpressionSource != null)
            {
                using (BinaryReader reader = new BinaryReader(new MemoryStream(ExpressionSource.bytes)))
                {
                    var asyncParse = Parse(reader, frameTimer, frameLoadDuration);
                    while (asyncParse.MoveNext())
                        yield return asyncParse.Current;

                    var localize = LocalizeExpressons(frameTimer, frameLoadDuration);
                    while (localize.MoveNext())
                        yield return localize.Current;
                }

                if (forceGC)
                {
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }

                // Set only after localization, so LateUpdate never applies frames that are still
                // absolute.
                _initialized = true;
            }
        }

        /// <summary>
        /// Turns each expression frame into an offset from its bone's reference: position minus the
        /// reference position, and rotation as the inverse of the reference rotation times the
        /// frame rotation. Scale stays absolute.
        /// </summary>
        IEnumerator LocalizeExpressons(Stopwatch frameTimer, int frameLoadDuration)
        {
            foreach(var expression in _expressions ){
                foreach (var pose in expression)
                {
                    if (frameTimer.ElapsedMilliseconds > frameLoadDuration)
                    {
                        yield return new WaitForEndOfFrame();
                        frameTimer.Reset();
                        frameTimer.Start();
                    }

                    if (pose.Value.Target == null)
						continue;
					
					// The reference exists, because Parse always creates it from a bone's first
					// record before any expression frame.
					var expressionFrame = _reference[pose.Key];
					var frame = pose.Value;
					frame.Position -= expressionFrame.Position;
	                frame.Rotation = Quaternion.Inverse(expressionFrame.Rotation)*frame.Rotation;

					// A frame that moves less than 1 mm and whose rotation w is exactly 1 is
					// disabled by clearing Target, so AddExpression skips it.
					var dontNeedPos = frame.Position.magnitude <= 0.001f;
					var dontNeedRot = frame.Rotation.w == 1;
					
					if(dontNeedPos && dontNeedRot)
					{
						LogFrame(frame.Position, frame.Rotation);
						frame.Target = null;
					}
					
                }
            }
        }

		/// <summary>
		/// Index −1 selects the reference pose. Any other index grows _expressions and
		/// ExpressionWeights in step, with new weights at 0, so that index i exists. A repeated
		/// bone name returns the frame that already exists.
		/// </summary>
		Frame GetFrame(int i, string boneName)
		{
			if(i == -1){
				if(!_reference.ContainsKey(boneName))
					_reference[boneName] = new Frame();
				return _reference[boneName];
			} else {
				while(_expressions.Count < i+1){
					_expressions.Add(new BonePoses());
					ExpressionWeights.Add(0.0f);
				}
				if(!_expressions[i].ContainsKey(boneName))
					_expressions[i][boneName] = new Frame();
				return _expressions[i][boneName];
			}
		}

        /// <summary>
        /// Binary layout: an int32 bone count, then for each bone an int32 name length, the name's
        /// characters, an int32 record count, and that many 15-float records. The first record is
        /// the reference and record k is expression k−1.
        /// </summary>
        IEnumerator Parse(BinaryReader reader, Stopwatch frameTimer, int frameLoadDuration)
        {
            Debug.Log("Parsing Facial Expressions from *.baf...");

            var newName = "";
			var boneFrame = 0;
			var boneCount = 0;

			boneCount = reader.ReadInt32();
            for (var i = 0; i < boneCount; i++)
            {
                if (frameTimer.ElapsedMilliseconds > frameLoadDuration)
                {
                    yield return new WaitForEndOfFrame();
                    frameTimer.Reset();
                    frameTimer.Start();
                }
                
                boneFrame = reader.ReadInt32();
				newName = new string(reader.ReadChars(boneFrame));
				boneFrame = reader.ReadInt32();

                if (!_boneBlackList.Contains(newName))
                {
                    for (var j = 0; j < boneFrame; j++)
                    {
                        // j−1 sends record 0 to the reference and records 1.. to expressions 0...
                        var frame = GetFrame(j-1, newName);

                        Matrix4x4 matrix = Matrix4x4.identity;
                        Vector3 boneScale = Vector3.one;
                        
                        int i2 = 0;
                        float[] vals = new float[BLOCK_SIZE];
                        for (int j2 = 0; j2 < vals.Length; j2++) {
                            vals[j2] = reader.ReadSingle();
                        }

                        // Values fill the matrix column by column. Negating every entry that mixes
                        // x with y, z or translation mirrors the x axis, which flips handedness.
                        matrix.m00= vals[i2++];
                        matrix.m10=-vals[i2++];
                        matrix.m20=-vals[i2++];
                        matrix.m01=-vals[i2++];
                        matrix.m11= vals[i2++];
                        matrix.m21= vals[i2++];
                        matrix.m02=-vals[i2++];
                        matrix.m12= vals[i2++];
                        matrix.m22= vals[i2++];
                        // Translation is divided by 100, with its x negated for the same mirror.
                        matrix.m03=-vals[i2++]/100.0f;
                        matrix.m13= vals[i2++]/100.0f;
                        matrix.m23= vals[i2++]/100.0f;
                        boneScale.x = vals[i2++];
                        boneScale.y = vals[i2++];
                        boneScale.z = vals[i2++];

                        frame.Position = matrix.GetColumn(3);
                        // Rebuilds the rotation from the matrix's z column (forward) and y column
                        // (up).
                        frame.Rotation = Quaternion.LookRotation(matrix.GetColumn(2), matrix.GetColumn(1));
                        frame.Scale = boneScale;
                        frame.Target = FindBoneRecursive(transform, newName);
                    }
                }
                else
                    reader.BaseStream.Position += 60*boneFrame;
            }
        }

        /// <summary>
        /// XML variant of the loader. Each Node's MVal samples carry 12 space-separated floats
        /// converted the same way as the binary records. The first sample becomes the reference and
        /// each later one the next expression.
        /// </summary>
        void Parse(XmlNode root)
        {
            Debug.Log("Parsing Facial Expressions..." + root.Name);

            foreach (XmlNode boneNode in root.SelectNodes("Node"))
            {
                var boneName = boneNode.Attributes["name"].Value;
                if (_boneBlackList.Contains(boneName))
                    continue;

                var bone = FindBoneRecursive(transform, boneName);
                var frameIndex = -1;
                foreach (XmlNode sample in boneNode.SelectNodes("Controller[@classOf=\"Position/Rotation/Scale\"]/Samples/MVal"))
                {
                    var frame = GetFrame(frameIndex++, boneName);
                    Matrix4x4 matrix = Matrix4x4.identity;
                    var sampleValue = sample.Attributes["v"].Value;
                    int i2 = 0;
                    var vals = sampleValue.Split(' ');

                    matrix.m00= float.Parse(vals[i2++]);
                    matrix.m10=-float.Parse(vals[i2++]);
                    matrix.m20=-float.Parse(vals[i2++]);
                    matrix.m01=-float.Parse(vals[i2++]);
                    matrix.m11= float.Parse(vals[i2++]);
                    matrix.m21= float.Parse(vals[i2++]);
                    matrix.m02=-float.Parse(vals[i2++]);
                    matrix.m12= float.Parse(vals[i2++]);
                    matrix.m22= float.Parse(vals[i2++]);
                    matrix.m03=-float.Parse(vals[i2++])/100.0f;
                    matrix.m13= float.Parse(vals[i2++])/100.0f;
                    matrix.m23= float.Parse(vals[i2++])/100.0f;

                    frame.Position = matrix.GetColumn(3);
                    frame.Rotation = Quaternion.LookRotation(matrix.GetColumn(2), matrix.GetColumn(1));
                    // Scale comes from the ScaleXYZ sample with the same time attribute t.
                    frame.Scale = GetBoneScale(sample.Attributes["t"].Value, boneNode);
                    frame.Target = bone;
                }
            }
        }

        /// <summary>
        /// Returns the first ScaleXYZ sample whose t matches, or Vector3.zero when none matches.
        /// </summary>
        Vector3 GetBoneScale(string t, XmlNode boneNode)
		{
		    var retScale = Vector3.zero;
		    var controllers = boneNode.SelectNodes("Controller[@classOf=\"ScaleXYZ\"]/Samples/SVal");
		    if (controllers != null)
		        foreach (XmlElement controller in controllers)
		        {
		            if (controller.Attributes["t"].Value != t) continue;
		            var controllerValue = controller.Attributes["v"].Value;
		            var tempValues = controllerValue.Split(' ');
		            retScale.x = float.Parse(tempValues[0]);
		            retScale.y = float.Parse(tempValues[1]);
		            retScale.z = float.Parse(tempValues[2]);
		            break;
		        }
		    return retScale;
		}
		
		/// <summary>
		/// Depth-first search below the given transform, excluding the transform itself. Each child
		/// is checked before its own subtree, and an earlier sibling's subtree is searched before
		/// later siblings. Returns null when no bone has that name.
		/// </summary>
		Transform FindBoneRecursive(Transform transform, string boneName)
		{
			foreach(Transform child in transform)
			{
				if(child.name == boneName)
					return child;
				
				var ret = FindBoneRecursive(child, boneName);
				
				if(ret)
					return ret;
			}
			
			return null;
		}

        private void LogFrame(Vector3 pos, Quaternion rot)
        {
        }
		

	    /// <summary>
	    /// Returns the eyes to idle, looking straight ahead.
	    /// </summary>
	    public void ClearFocus()
        {
            _focusTarget = null;
            _focusEnabled = false;
        }

        public virtual void Focus(Vector3 targetPosition)
        {
            _focusEnabled = true; 
            _focusTarget = null;
            _focusPosition = targetPosition;
        }

        /// <summary>
        /// The target's position is read again every frame in CalculateFocusPos, so the eyes follow
        /// it as it moves.
        /// </summary>
        public virtual void Focus(SceneObjectBase focusTarget)
        {
            _focusEnabled = true; 
            _focusTarget = focusTarget;
            _focusPosition = _focusTarget.GetFocusPosition();
        }

        /// <summary>
        /// Counts down to the next saccade. When the timer runs out it picks a random radius
        /// (within the target or idle radius) and a random angle. The next wait is 0.5–1.5 times
        /// 1/SaccadesPerSecond, which is 0.25–0.75 s at 2 per second.
        /// </summary>
        void UpdateRandomFocus()
        {
            _nextSaccade -= Time.deltaTime;

            if (_nextSaccade < 0)
            {
                _focusZoneOffset = UnityEngine.Random.Range(0, _focusEnabled ? TargetFocusZoneRadius : IdleFocusZoneRadius);
                _focusZoneAngle = UnityEngine.Random.Range(0f, 360f);

                var baseSaccadeDuring = 1 / SaccadesPerSecond;
                _nextSaccade = UnityEngine.Random.Range(0.5f * baseSaccadeDuring, 1.5f * baseSaccadeDuring);
            }
        }


	    Vector3 CalculateFocusPos()
        {		

            // Straight ahead is the up axis of the left eye's parent, in world space.
            var fwDir = LeftEyeBone.parent.rotation * Vector3.up;

            var focusOrigin = 0.5f*(LeftEyeBone.position + RightEyeBone.position);

            var focusPos = Vector3.zero;
            var offsetDir = Vector3.zero;
            var focusDir = Vector3.zero;

            if (_focusEnabled)
            {
                // Vector we want to look at
                if (_focusTarget != null)
                    focusPos = _focusTarget.GetFocusPosition();
                else
                    focusPos = _focusPosition;

                focusDir = (focusPos - focusOrigin).normalized;

                // If the focus target is too far off to the side, then focus on something out front
                if (Vector3.Angle(fwDir, focusDir) > MaxTargetFocusAngle)
                {
                    focusDir = fwDir;
                    focusPos = focusOrigin + FocusDistance * focusDir + VerticalFocusOffset * Vector3.up;
                }

                // An axis perpendicular to both world right and the look direction, used to spin
                // the jitter offset.
                offsetDir = (Vector3.Cross(Vector3.right, focusDir)).normalized;
            }
            else
            {
                // Vector that we want to look at
                focusDir = fwDir;
                focusPos = focusOrigin + FocusDistance * focusDir + VerticalFocusOffset * Vector3.up;
                offsetDir = (Vector3.Cross(Vector3.right, focusDir)).normalized;
            }

            // Adds a vector of length _focusZoneOffset, made by turning focusDir about offsetDir
            // by the saccade angle. The jittered point therefore lies on a circle of that radius,
            // in the plane that contains focusDir.
            focusPos += Quaternion.AngleAxis(_focusZoneAngle, offsetDir) * (_focusZoneOffset * focusDir);

            return focusPos;
        }


	    /// <summary>
	    /// Loudness as the RMS of the latest output samples on channel 0, capped at 1; it returns 0
	    /// without a source or clip.
	    /// </summary>
	    Single CalculateCurrentTalkLevel()
		{
		    if (SpeechSource != null && SpeechSource.clip != null)
		    {
                // A tenth of a second of samples, for example 4410 at 44100 Hz.
                int numberSamples = SpeechSource.audio.clip.frequency / 10;
		        var data = new float[numberSamples];
                SpeechSource.GetOutputData(data, 0);

                float sum = 0;
                foreach (var f in data)
                    sum += f * f;
                float rms = Mathf.Sqrt(sum / numberSamples);

                return Math.Min(rms, 1);
		    }
		    return 0;
		}
		
		/// <summary>
		/// Adds one weighted pose. Position and rotation offsets are scaled by weight and stacked
		/// on the current local values. Scale instead moves from the current local scale toward the
		/// stored absolute scale: at weight 0.5 it lands halfway.
		/// </summary>
		void AddExpression(BonePoses poses, Single weight)
		{
			foreach(var pose in poses){
				if(pose.Value.Target == null)
					continue;
				
				Vector3 frPos = Vector3.Lerp(Vector3.zero, pose.Value.Position, weight);
				Quaternion frRot = Quaternion.Slerp(Quaternion.identity, pose.Value.Rotation, weight);
				Vector3 frScl = Vector3.Lerp(pose.Value.Target.localScale, pose.Value.Scale, weight);
				pose.Value.Target.localPosition += frPos;
				pose.Value.Target.localRotation *= frRot;
				pose.Value.Target.localScale = frScl;
				_NumBoneModifications++;
			}
		}

		/// <summary>
		/// Restores either every reference bone or only those listed in _boneForceRefList before
		/// expressions are layered on.
		/// </summary>
		void PrepareBones()
		{
		    if (DoForceReference)
		        SetReference();
		    else
		        foreach (var boneName in _boneForceRefList)
		            SetReference(boneName);
		}

	    /// <summary>
	    /// Resets one bone to its stored reference pose; it does nothing if the bone has no
	    /// reference or no target.
	    /// </summary>
	    void SetReference(string boneName)
	    {
	        if (_reference.ContainsKey(boneName))
	        {
	            Frame frame = _reference[boneName];
	            if (frame.Target == null) return;
	            frame.Target.localPosition = frame.Position;
	            frame.Target.localRotation = frame.Rotation;
	            frame.Target.localScale = frame.Scale;
	        }
	    }

	    /// <summary>
	    /// Resets every reference bone that has a target.
	    /// </summary>
	    void SetReference(){
	        foreach (var frame in _reference) {
	            if (frame.Value.Target == null) continue;
	            frame.Value.Target.localPosition = frame.Value.Position;
	            frame.Value.Target.localRotation = frame.Value.Rotation;
	            frame.Value.Target.localScale = frame.Value.Scale;
	        }
	    }
	}
}
