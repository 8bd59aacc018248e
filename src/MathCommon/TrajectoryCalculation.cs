using UnityEngine;

namespace MathCommon
{
    /// <summary>
    /// Projectile maths in a 2D plane: the launch direction that reaches a target at a given speed
    /// under a gravity vector (the high and the low arc), and whether a launched shot meets an obstacle.
    /// </summary>
    public class TrajectoryCalculation
    {
        /// <summary>
        /// Direction (unit vector) of the high arc from start to target at the given speed.
        /// False when the speed cannot reach the target; shootDir is then zero.
        /// </summary>
        public static bool CalculationShootDirHigh(Vector2 startPos, Vector2 targetPos, float speed, Vector2 gravity, out Vector2 shootDir)
        {
            return CalculationShootDir(startPos, targetPos, speed, gravity, true, out shootDir);
        }

        /// <summary>
        /// Direction (unit vector) of the low arc from start to target at the given speed.
        /// </summary>
        public static bool CalculationShootDirLow(Vector2 startPos, Vector2 targetPos, float speed, Vector2 gravity, out Vector2 shootDir)
        {
            return CalculationShootDir(startPos, targetPos, speed, gravity, false, out shootDir);
        }

        /// <summary>
        /// True when a shot from startPos with the given velocity, under gravity, meets the vertical
        /// obstacle whose top is obstacleTop (it reaches obstacleTop.x at or below obstacleTop.y).
        /// </summary>
        public static bool DetactionParabolaCollide(Vector2 startPos, Vector2 velocity, Vector2 gravity, Vector2 obstacleTop)
        {
            float dx = obstacleTop.x - startPos.x;
            float ax = gravity.x;
            float vx = velocity.x;
            float t = -1f;

            if (Mathf.Abs(ax) < 1e-6f)
            {
                if (Mathf.Abs(vx) < 1e-6f)
                {
                    return false;
                }
                t = dx / vx;
            }
            else
            {
                // dx = vx t + ax t^2 / 2: the first time t >= 0 at which the shot is above the obstacle's x.
                float disc = vx * vx + 2f * ax * dx;
                if (disc < 0f)
                {
                    return false;
                }
                float sq = Mathf.Sqrt(disc);
                float t1 = (-vx - sq) / ax;
                float t2 = (-vx + sq) / ax;
                float lo = Mathf.Min(t1, t2);
                float hi = Mathf.Max(t1, t2);
                t = lo >= 0f ? lo : hi;
            }

            if (t < 0f)
            {
                return false;
            }

            float y = startPos.y + velocity.y * t + 0.5f * gravity.y * t * t;
            return y <= obstacleTop.y;
        }

        static bool CalculationShootDir(Vector2 startPos, Vector2 targetPos, float speed, Vector2 gravity, bool high, out Vector2 shootDir)
        {
            shootDir = Vector2.zero;
            float g = gravity.magnitude;
            Vector2 delta = targetPos - startPos;

            if (speed <= 0f)
            {
                return false;
            }

            if (g < 1e-6f)
            {
                // No gravity: a straight line.
                if (delta.sqrMagnitude < 1e-12f)
                {
                    return false;
                }
                shootDir = delta.normalized;
                return true;
            }

            // Work in a frame whose "down" is the gravity direction.
            Vector2 down = gravity / g;
            Vector2 up = -down;
            Vector2 side = new Vector2(up.y, -up.x);
            float x = Vector2.Dot(delta, side);
            float y = Vector2.Dot(delta, up);

            if (x < 0f)
            {
                side = -side;
                x = -x;
            }

            if (x < 1e-6f)
            {
                // Straight up or down: reachable when the speed carries the shot that high.
                if (y > 0f && speed * speed < 2f * g * y)
                {
                    return false;
                }
                shootDir = y >= 0f ? up : down;
                return true;
            }

            float v2 = speed * speed;
            float disc = v2 * v2 - g * (g * x * x + 2f * y * v2);
            if (disc < 0f)
            {
                return false;
            }

            float root = Mathf.Sqrt(disc);
            float tanTheta = high ? (v2 + root) / (g * x) : (v2 - root) / (g * x);
            float angle = Mathf.Atan(tanTheta);
            shootDir = (side * Mathf.Cos(angle) + up * Mathf.Sin(angle)).normalized;
            return true;
        }
    }
}
