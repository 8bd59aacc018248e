// Stand-in for the Camera Shake plug-in's CameraShake (not the plug-in): offsets its object (a camera) back and forth for a number of shakes.
using UnityEngine;

namespace ThinksquirrelSoftware.Utilities
{
    public class CameraShake : MonoBehaviour
    {
        private int shakesLeft;
        private Vector3 shakeAmount;
        private Vector3 rotationAmount;
        private float distance;
        private float speed;
        private float decay;
        private float guiShakeModifier;
        private bool multiplyByTimeScale;
        private float phase;
        private float amplitude;
        private Vector3 appliedPosition;
        private Vector3 appliedRotation;

        /// <summary>
        /// Shakes numberOfShakes times: each shake swings the position by shakeAmount * distance and the
        /// rotation by rotationAmount (degrees), at speed shakes a second; each shake's size is the last
        /// one's times (1 - decay). With multiplyByTimeScale the shake follows the scaled game time.
        /// </summary>
        public void DoShake(int numberOfShakes, Vector3 shakeAmount, Vector3 rotationAmount, float distance, float speed, float decay, float guiShakeModifier, bool multiplyByTimeScale)
        {
            this.shakesLeft = numberOfShakes;
            this.shakeAmount = shakeAmount;
            this.rotationAmount = rotationAmount;
            this.distance = distance;
            this.speed = speed;
            this.decay = decay;
            this.guiShakeModifier = guiShakeModifier;
            this.multiplyByTimeScale = multiplyByTimeScale;
            phase = 0;
            amplitude = 1;
        }

        // The offset is taken off before the object's own scripts move it, and put back after them.
        void Update()
        {
            transform.localPosition -= appliedPosition;
            transform.localEulerAngles -= appliedRotation;
            appliedPosition = Vector3.zero;
            appliedRotation = Vector3.zero;
        }

        void LateUpdate()
        {
            if (shakesLeft <= 0)
            {
                return;
            }
            float dt = multiplyByTimeScale ? Time.deltaTime : Time.unscaledDeltaTime;
            phase += dt * speed;
            while (phase >= 1 && shakesLeft > 0)
            {
                phase -= 1;
                shakesLeft--;
                amplitude *= 1 - decay;
            }
            if (shakesLeft <= 0)
            {
                return;
            }
            float swing = Mathf.Sin(phase * 2 * Mathf.PI) * amplitude;
            appliedPosition = shakeAmount * (distance * swing);
            appliedRotation = rotationAmount * swing;
            transform.localPosition += appliedPosition;
            transform.localEulerAngles += appliedRotation;
        }
    }
}
