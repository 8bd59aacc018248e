// Stand-in for the engine's Animation and Animator (not Unity): keep their clips, states and parameters; play marks state only.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class AnimationClip : Object
    {
        public float length { get; set; }
        public float frameRate { get; set; } = 30f;
        public WrapMode wrapMode { get; set; }
        public bool legacy { get; set; }
    }

    public sealed partial class AnimationState
    {
        internal AnimationState(string name, AnimationClip clip)
        {
            this.name = name;
            this.clip = clip;
        }

        public string name { get; set; }
        public AnimationClip clip { get; private set; }
        public bool enabled { get; set; }
        public float weight { get; set; }
        public WrapMode wrapMode { get; set; }
        public float time { get; set; }
        public float normalizedTime { get; set; }
        public float speed { get; set; } = 1f;
        public float normalizedSpeed { get; set; }
        public float length { get { return clip != null ? clip.length : 0f; } }
        public int layer { get; set; }
    }

    public partial class Animation : Behaviour, IEnumerable
    {
        readonly List<AnimationState> m_States = new List<AnimationState>();
        string m_Playing;

        public AnimationClip clip { get; set; }
        public bool playAutomatically { get; set; } = true;
        public WrapMode wrapMode { get; set; }
        public bool animatePhysics { get; set; }
        public bool isPlaying { get { return m_Playing != null; } }

        AnimationState Find(string name)
        {
            foreach (AnimationState s in m_States)
            {
                if (s.name == name) return s;
            }
            return null;
        }
        public AnimationState this[string name] { get { return Find(name); } }

        public bool Play() { return Play(clip != null ? clip.name : (m_States.Count > 0 ? m_States[0].name : null)); }
        public bool Play(string animation)
        {
            if (animation == null) return false;
            AnimationState s = Find(animation);
            if (s == null && (clip == null || clip.name != animation)) return false;
            m_Playing = animation;
            if (s != null)
            {
                s.enabled = true;
                s.time = 0f;
            }
            return true;
        }
        public bool Play(PlayMode mode) { return Play(); }
        public bool Play(string animation, PlayMode mode) { return Play(animation); }
        public void CrossFade(string animation) { Play(animation); }
        public void CrossFade(string animation, float fadeLength) { Play(animation); }
        public void CrossFade(string animation, float fadeLength, PlayMode mode) { Play(animation); }
        public void Blend(string animation) { }
        public void Blend(string animation, float targetWeight) { }
        public void Blend(string animation, float targetWeight, float fadeLength) { }
        public AnimationState PlayQueued(string animation) { Play(animation); return Find(animation); }
        public AnimationState CrossFadeQueued(string animation) { Play(animation); return Find(animation); }
        public void Stop() { m_Playing = null; }
        public void Stop(string name)
        {
            if (m_Playing == name) m_Playing = null;
        }
        public void Rewind() { }
        public void Rewind(string name) { }
        public void Sample() { }
        public bool IsPlaying(string name) { return m_Playing == name; }
        public void AddClip(AnimationClip clip, string newName)
        {
            RemoveClip(newName);
            m_States.Add(new AnimationState(newName, clip));
        }
        public void AddClip(AnimationClip clip, string newName, int firstFrame, int lastFrame) { AddClip(clip, newName); }
        public void AddClip(AnimationClip clip, string newName, int firstFrame, int lastFrame, bool addLoopFrame) { AddClip(clip, newName); }
        public void RemoveClip(string clipName) { m_States.RemoveAll(s => s.name == clipName); }
        public void RemoveClip(AnimationClip clip) { m_States.RemoveAll(s => s.clip == clip); }
        public int GetClipCount() { return m_States.Count; }
        public AnimationClip GetClip(string name)
        {
            AnimationState s = Find(name);
            return s != null ? s.clip : null;
        }
        public IEnumerator GetEnumerator() { return m_States.ToArray().GetEnumerator(); }
    }

    public enum PlayMode
    {
        StopSameLayer = 0,
        StopAll = 4,
    }

    public partial class RuntimeAnimatorController : Object
    {
        public AnimationClip[] animationClips { get; set; } = new AnimationClip[0];
    }

    public sealed partial class AnimatorOverrideController : RuntimeAnimatorController
    {
        readonly Dictionary<string, AnimationClip> m_Overrides = new Dictionary<string, AnimationClip>();

        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public AnimationClip this[string name]
        {
            get
            {
                AnimationClip c;
                return m_Overrides.TryGetValue(name, out c) ? c : null;
            }
            set { m_Overrides[name] = value; }
        }
        public AnimationClip this[AnimationClip clip]
        {
            get { return clip == null ? null : this[clip.name]; }
            set
            {
                if (clip != null) this[clip.name] = value;
            }
        }
    }

    public partial struct AnimatorStateInfo
    {
        internal int m_Name;
        internal float m_NormalizedTime;
        internal float m_Length;

        public int nameHash { get { return m_Name; } }
        public int fullPathHash { get { return m_Name; } }
        public int shortNameHash { get { return m_Name; } }
        public float normalizedTime { get { return m_NormalizedTime; } }
        public float length { get { return m_Length; } }
        public int tagHash { get { return 0; } }
        public bool loop { get { return false; } }
        public bool IsName(string name) { return Animator.StringToHash(name) == m_Name; }
        public bool IsTag(string tag) { return false; }
    }

    public partial class Animator : Behaviour
    {
        readonly Dictionary<int, object> m_Params = new Dictionary<int, object>();
        readonly Dictionary<int, int> m_LayerState = new Dictionary<int, int>();

        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public float speed { get; set; } = 1f;
        public bool applyRootMotion { get; set; }
        public AnimatorUpdateMode updateMode { get; set; }
        public AnimatorCullingMode cullingMode { get; set; }
        public bool isHuman { get { return false; } }
        public bool hasRootMotion { get { return false; } }
        public int layerCount { get { return 1; } }
        public bool isInitialized { get { return true; } }

        public static int StringToHash(string name)
        {
            if (name == null) return 0;
            unchecked
            {
                int h = (int)2166136261;
                foreach (char c in name) h = (h ^ c) * 16777619;
                return h;
            }
        }

        T Get<T>(int id)
        {
            object v;
            return m_Params.TryGetValue(id, out v) && v is T ? (T)v : default(T);
        }
        public void SetFloat(string name, float value) { m_Params[StringToHash(name)] = value; }
        public void SetFloat(int id, float value) { m_Params[id] = value; }
        public void SetFloat(string name, float value, float dampTime, float deltaTime) { SetFloat(name, value); }
        public float GetFloat(string name) { return Get<float>(StringToHash(name)); }
        public float GetFloat(int id) { return Get<float>(id); }
        public void SetInteger(string name, int value) { m_Params[StringToHash(name)] = value; }
        public void SetInteger(int id, int value) { m_Params[id] = value; }
        public int GetInteger(string name) { return Get<int>(StringToHash(name)); }
        public int GetInteger(int id) { return Get<int>(id); }
        public void SetBool(string name, bool value) { m_Params[StringToHash(name)] = value; }
        public void SetBool(int id, bool value) { m_Params[id] = value; }
        public bool GetBool(string name) { return Get<bool>(StringToHash(name)); }
        public bool GetBool(int id) { return Get<bool>(id); }
        public void SetTrigger(string name) { m_Params[StringToHash(name)] = true; }
        public void SetTrigger(int id) { m_Params[id] = true; }
        public void ResetTrigger(string name) { m_Params[StringToHash(name)] = false; }
        public void ResetTrigger(int id) { m_Params[id] = false; }

        public void Play(string stateName, int layer, float normalizedTime) { m_LayerState[layer < 0 ? 0 : layer] = StringToHash(stateName); }
        public void Play(string stateName, int layer) { Play(stateName, layer, 0f); }
        public void Play(string stateName) { Play(stateName, -1, 0f); }
        public void Play(int stateNameHash, int layer, float normalizedTime) { m_LayerState[layer < 0 ? 0 : layer] = stateNameHash; }
        public void Play(int stateNameHash, int layer) { Play(stateNameHash, layer, 0f); }
        public void Play(int stateNameHash) { Play(stateNameHash, -1, 0f); }
        public void CrossFade(string stateName, float transitionDuration, int layer, float normalizedTime) { Play(stateName, layer, normalizedTime); }
        public void CrossFade(string stateName, float transitionDuration, int layer) { Play(stateName, layer, 0f); }
        public void CrossFade(string stateName, float transitionDuration) { Play(stateName, -1, 0f); }
        public void CrossFade(int stateNameHash, float transitionDuration, int layer, float normalizedTime) { Play(stateNameHash, layer, normalizedTime); }
        public void CrossFade(int stateNameHash, float transitionDuration, int layer) { Play(stateNameHash, layer, 0f); }
        public void CrossFade(int stateNameHash, float transitionDuration) { Play(stateNameHash, -1, 0f); }
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            AnimatorStateInfo i = new AnimatorStateInfo();
            int s;
            if (m_LayerState.TryGetValue(layerIndex, out s)) i.m_Name = s;
            return i;
        }
        public AnimatorStateInfo GetNextAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo(); }
        public bool IsInTransition(int layerIndex) { return false; }
        public float GetLayerWeight(int layerIndex) { return layerIndex == 0 ? 1f : 0f; }
        public void SetLayerWeight(int layerIndex, float weight) { }
        public string GetLayerName(int layerIndex) { return layerIndex == 0 ? "Base Layer" : ""; }
        public void Update(float deltaTime) { }
        public void Rebind() { }
        public void StartPlayback() { }
        public void StopPlayback() { }
    }

    public enum AnimatorUpdateMode
    {
        Normal = 0,
        AnimatePhysics = 1,
        UnscaledTime = 2,
    }

    public enum AnimatorCullingMode
    {
        AlwaysAnimate = 0,
        BasedOnRenderers = 1,
        CullUpdateTransforms = 1,
        CullCompletely = 2,
    }
}
