/*
 * Drives spline agents along a ten-unit straight road, a wheel that turns with an agent's speed,
 * and a sign that turns over time, by setting Time.deltaTime and Application.isPlaying and sending
 * Update or Spawn by name. The road holds two points, (0, 0, 0) and (10, 0, 0), and the spawner's
 * only prefab gets its speed and a curve scaling speed by spline percentage.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Dreamteck.Splines;
using Host;
using JaldaLor.ShopSimulatorModding.Animation;
using JaldaLor.ShopSimulatorModding.Spline;
using UnityEngine;
using Xunit;

namespace JaldaLor.ShopSimulatorModding.Tests
{
    public class SplineTests
    {
        private static SplineSpawner NewRoad(float speed, AnimationCurve curve)
        {
            GameObject road = new GameObject("Road");
            Inspector.Set(road.AddComponent<SplineComputer>(), "points", new[] { Vector3.zero, new Vector3(10, 0, 0) });
            SplineSpawner spawner = road.AddComponent<SplineSpawner>();
            SplineAgent prefab = new GameObject("Car").AddComponent<SplineAgent>();
            prefab.speed = speed;
            prefab.speedMultiplierBySplinePercentage = curve;
            spawner.prefabs = new List<SplineAgent> { prefab };
            return spawner;
        }

        private static SplineAgent Spawn(SplineSpawner spawner)
        {
            // Spawned agents are found by comparing the scene before and after Spawn;
            // SingleOrDefault gives null when none appeared and throws if more than one did.
            SplineAgent[] before = Object.FindObjectsOfType<SplineAgent>();
            spawner.gameObject.SendMessage("Spawn");
            return Object.FindObjectsOfType<SplineAgent>().Except(before).SingleOrDefault();
        }

        private static RotateBySplineAgentSpeed NewWheel(SplineAgent agent)
        {
            RotateBySplineAgentSpeed wheel = new GameObject("Wheel").AddComponent<RotateBySplineAgentSpeed>();
            Inspector.Set(wheel, "splineAgent", agent);
            // A multiplier of 10 turns the wheel ten times the agent's speed in degrees per
            // second.
            Inspector.Set(wheel, "speedMultiplier", 10f);
            return wheel;
        }

        [Fact]
        public void SpawnedAgentFollowsTheRoadTurnsItsWheelAndIsDestroyedAtTheEnd()
        {
            Application.isPlaying = true;
            Time.deltaTime = 1f;
            SplineAgent agent = Spawn(NewRoad(4f, new AnimationCurve(new Keyframe(0, 1), new Keyframe(1, 0.5f))));
            RotateBySplineAgentSpeed wheel = NewWheel(agent);

            // First frame at 0 percent: the curve gives 1, so speed 4 for one second moves the
            // agent to x 4.
            agent.gameObject.SendMessage("Update");
            Assert.Equal(new Vector3(4, 0, 0), agent.transform.position);
            agent.gameObject.SendMessage("Update");
            // Second frame at 40 percent: the curve, falling from 1 to 0.5, gives 0.8, so the
            // speed becomes 3.2.
            Assert.Equal(3.2f, agent.GetSpeed(), 4);
            wheel.gameObject.SendMessage("Update");
            // The wheel turns 3.2 times 10, 32 degrees, about x, which tips its forward axis down
            // by sin 32°.
            Assert.Equal(-Mathf.Sin(32f * Mathf.PI / 180f), wheel.transform.forward.y, 4);

            agent.gameObject.SendMessage("Update");
            // After two more frames the agent is destroyed and gone from the scene's agent list;
            // Assert.False relies on a destroyed Unity object converting to false.
            agent.gameObject.SendMessage("Update");
            Assert.False(agent);
            Assert.DoesNotContain(agent, Object.FindObjectsOfType<SplineAgent>());
        }

        [Fact]
        public void SpeedNeverFallsBelowTheFloor()
        {
            Application.isPlaying = true;
            // A curve at 0 would stop the agent, but its speed is held at a floor of 0.01.
            SplineAgent agent = Spawn(NewRoad(4f, new AnimationCurve(new Keyframe(0, 0))));

            agent.gameObject.SendMessage("Update");
            Assert.Equal(0.01f, agent.GetSpeed());
        }

        [Fact]
        public void NothingSpawnsInEditModeAndAnIdleAgentTurnsNoWheel()
        {
            Application.isPlaying = false;
            SplineSpawner spawner = NewRoad(4f, new AnimationCurve(new Keyframe(0, 1)));
            // Spawn creates nothing outside play mode.
            Assert.Null(Spawn(spawner));

            Time.deltaTime = 1f;
            // The prefab agent never ran Update, so the wheel stays at forward (0, 0, 1).
            RotateBySplineAgentSpeed wheel = NewWheel(spawner.prefabs[0]);
            wheel.gameObject.SendMessage("Update");
            Assert.Equal(new Vector3(0, 0, 1), wheel.transform.forward);
        }

        [Fact]
        public void RotateOverTimeTurnsAxisTimesSpeedEachSecondInEditModeToo()
        {
            Application.isPlaying = false;
            RotateOverTime rotate = new GameObject("Sign").AddComponent<RotateOverTime>();
            Inspector.Set(rotate, "speedMultiplier", 90f);

            Time.deltaTime = 0.5f;
            rotate.gameObject.SendMessage("Update");
            // 90 degrees per second for half a second turns 45 degrees; the class also carries
            // ExecuteInEditMode, so the engine would run it out of play mode too.
            Assert.Equal(-Mathf.Sin(45f * Mathf.PI / 180f), rotate.transform.forward.y, 4);
            Assert.NotNull(typeof(RotateOverTime).GetCustomAttribute<ExecuteInEditMode>());
        }
    }
}
