// Stand-in for the engine's Transform (not Unity): hierarchy plus local/world position, rotation and scale with real maths.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Transform : Component, IEnumerable
    {
        internal Transform m_Parent;
        internal List<Transform> m_Children = new List<Transform>();
        internal Vector3 m_LocalPosition = Vector3.zero;
        internal Quaternion m_LocalRotation = Quaternion.identity;
        internal Vector3 m_LocalScale = Vector3.one;

        internal Transform() { }

        public bool hasChanged { get; set; }

        public Vector3 localPosition
        {
            get { return m_LocalPosition; }
            set { m_LocalPosition = value; hasChanged = true; }
        }
        public Quaternion localRotation
        {
            get { return m_LocalRotation; }
            set { m_LocalRotation = Quaternion.Normalized(value); hasChanged = true; }
        }
        public Vector3 localScale
        {
            get { return m_LocalScale; }
            set { m_LocalScale = value; hasChanged = true; }
        }

        Matrix4x4 LocalMatrix { get { return Matrix4x4.TRS(m_LocalPosition, m_LocalRotation, m_LocalScale); } }

        public Matrix4x4 localToWorldMatrix
        {
            get
            {
                if ((object)m_Parent == null) return LocalMatrix;
                return m_Parent.localToWorldMatrix * LocalMatrix;
            }
        }
        public Matrix4x4 worldToLocalMatrix { get { return localToWorldMatrix.inverse; } }

        public Vector3 position
        {
            get
            {
                if ((object)m_Parent == null) return m_LocalPosition;
                return m_Parent.localToWorldMatrix.MultiplyPoint3x4(m_LocalPosition);
            }
            set
            {
                if ((object)m_Parent == null) localPosition = value;
                else localPosition = m_Parent.worldToLocalMatrix.MultiplyPoint3x4(value);
            }
        }
        public Quaternion rotation
        {
            get
            {
                if ((object)m_Parent == null) return m_LocalRotation;
                return m_Parent.rotation * m_LocalRotation;
            }
            set
            {
                if ((object)m_Parent == null) localRotation = value;
                else localRotation = Quaternion.Inverse(m_Parent.rotation) * value;
            }
        }
        /// <summary>
        /// Multiplies the parents' local scales component by component and ignores their rotations,
        /// so under a rotated, non-uniformly scaled parent the result can differ from Unity's
        /// lossyScale, which Unity derives from the full world matrix.
        /// </summary>
        public Vector3 lossyScale
        {
            get
            {
                if ((object)m_Parent == null) return m_LocalScale;
                return Vector3.Scale(m_Parent.lossyScale, m_LocalScale);
            }
        }
        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
            set { rotation = Quaternion.Euler(value); }
        }
        public Vector3 localEulerAngles
        {
            get { return m_LocalRotation.eulerAngles; }
            set { localRotation = Quaternion.Euler(value); }
        }
        public Vector3 up
        {
            get { return rotation * Vector3.up; }
            set { rotation = Quaternion.FromToRotation(Vector3.up, value); }
        }
        public Vector3 forward
        {
            get { return rotation * Vector3.forward; }
            set { rotation = Quaternion.LookRotation(value); }
        }

        // ---- hierarchy ----
        public Transform parent
        {
            get { return m_Parent; }
            set { SetParent(value, true); }
        }
        public void SetParent(Transform parent, bool worldPositionStays)
        {
            for (Transform t = parent; (object)t != null; t = t.m_Parent)
            {
                if ((object)t == (object)this) return;
            }
            Vector3 pos = position;
            Quaternion rot = rotation;
            Vector3 scale = lossyScale;
            if ((object)m_Parent != null) m_Parent.m_Children.RemoveRef(this);
            m_Parent = parent;
            if ((object)parent != null) parent.m_Children.Add(this);
            if (worldPositionStays)
            {
                position = pos;
                rotation = rot;
                if ((object)parent == null) m_LocalScale = scale;
                else
                {
                    Vector3 ps = parent.lossyScale;
                    m_LocalScale = new Vector3(ps.x != 0f ? scale.x / ps.x : 0f, ps.y != 0f ? scale.y / ps.y : 0f, ps.z != 0f ? scale.z / ps.z : 0f);
                }
            }
            hasChanged = true;
            if ((object)m_GameObject != null) m_GameObject.RefreshHierarchy();
        }

        public Transform root
        {
            get
            {
                Transform t = this;
                while ((object)t.m_Parent != null) t = t.m_Parent;
                return t;
            }
        }
        public int childCount { get { return m_Children.Count; } }
        /// <summary>
        /// An index outside 0 to childCount - 1 throws the list's ArgumentOutOfRangeException here,
        /// while Unity throws a UnityException for a child index out of bounds.
        /// </summary>
        public Transform GetChild(int index) { return m_Children[index]; }
        [Obsolete("use Transform.childCount instead.")]
        public int GetChildCount() { return m_Children.Count; }

        public Transform Find(string name)
        {
            if (name == null) return null;
            Transform t = this;
            foreach (string part in name.Split('/'))
            {
                if (part.Length == 0) continue;
                Transform found = null;
                foreach (Transform c in t.m_Children)
                {
                    if (c.gameObject.name == part)
                    {
                        found = c;
                        break;
                    }
                }
                if ((object)found == null) return null;
                t = found;
            }
            return t;
        }
        public Transform FindChild(string name) { return Find(name); }

        public bool IsChildOf(Transform parent)
        {
            for (Transform t = this; (object)t != null; t = t.m_Parent)
            {
                if ((object)t == (object)parent) return true;
            }
            return false;
        }

        /// <summary>
        /// Enumerates a copy of the child list taken when enumeration starts, so children added or
        /// reparented during a foreach are not seen; Unity's enumerator reads the live child list
        /// by index.
        /// </summary>
        public IEnumerator GetEnumerator() { return m_Children.ToArray().GetEnumerator(); }

        // ---- moves ----
        public void Translate(Vector3 translation, Space relativeTo)
        {
            if (relativeTo == Space.World) position += translation;
            else position += TransformDirection(translation);
        }
        public void Translate(Vector3 translation) { Translate(translation, Space.Self); }
        public void Translate(float x, float y, float z, Space relativeTo) { Translate(new Vector3(x, y, z), relativeTo); }
        public void Translate(float x, float y, float z) { Translate(new Vector3(x, y, z), Space.Self); }
        public void Translate(Vector3 translation, Transform relativeTo)
        {
            if ((object)relativeTo != null) position += relativeTo.TransformDirection(translation);
            else position += translation;
        }
        public void Translate(float x, float y, float z, Transform relativeTo) { Translate(new Vector3(x, y, z), relativeTo); }

        public void Rotate(Vector3 eulerAngles, Space relativeTo)
        {
            Quaternion q = Quaternion.Euler(eulerAngles);
            if (relativeTo == Space.Self) localRotation = m_LocalRotation * q;
            else rotation = q * rotation;
        }
        public void Rotate(Vector3 eulerAngles) { Rotate(eulerAngles, Space.Self); }
        public void Rotate(float xAngle, float yAngle, float zAngle, Space relativeTo) { Rotate(new Vector3(xAngle, yAngle, zAngle), relativeTo); }
        public void Rotate(float xAngle, float yAngle, float zAngle) { Rotate(new Vector3(xAngle, yAngle, zAngle), Space.Self); }
        public void Rotate(Vector3 axis, float angle, Space relativeTo)
        {
            Quaternion q = Quaternion.AngleAxis(angle, axis);
            if (relativeTo == Space.Self) localRotation = m_LocalRotation * q;
            else rotation = q * rotation;
        }
        public void Rotate(Vector3 axis, float angle) { Rotate(axis, angle, Space.Self); }
        [Obsolete("use Transform.Rotate instead.")]
        public void RotateAroundLocal(Vector3 axis, float angle) { Rotate(axis, angle * Mathf.Rad2Deg, Space.Self); }

        public void LookAt(Vector3 worldPosition, Vector3 worldUp)
        {
            Vector3 d = worldPosition - position;
            if (d.sqrMagnitude < 1E-12f) return;
            rotation = Quaternion.LookRotation(d, worldUp);
        }
        public void LookAt(Vector3 worldPosition) { LookAt(worldPosition, Vector3.up); }

        public Vector3 TransformDirection(Vector3 direction) { return rotation * direction; }
        public Vector3 InverseTransformDirection(Vector3 direction) { return Quaternion.Inverse(rotation) * direction; }
        public Vector3 TransformPoint(Vector3 position) { return localToWorldMatrix.MultiplyPoint3x4(position); }
        public Vector3 InverseTransformPoint(Vector3 position) { return worldToLocalMatrix.MultiplyPoint3x4(position); }
    }
}
