/*
 * Creates a random agent prefab on this GameObject's spline from the context menu in play mode. It
 * also exposes its rate, spacing and cap values through getters. These values are only stored and
 * returned here; Spawn does not check them.
 */
using System.Collections.Generic;
using Dreamteck.Splines;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Spline
{
    public class SplineSpawner : MonoBehaviour
    {
        [SerializeField]
        private int spawnRatePerRealLifeHour;
        
        [SerializeField]
        private float minimumTimeBetweenTwoSpawns;

        [SerializeField]
        private int maximumSplineAgentsAtTheSameTime;

        public List<SplineAgent> prefabs;

        [ContextMenu("Spawn")]
        private void Spawn()
        {
            // Returns early outside play mode, so the menu command has no effect while editing.
            if (!Application.isPlaying)
            {
                return;
            }
            
            // Random.Range with ints excludes the upper bound, so with 3 prefabs the index is 0, 1
            // or 2. The list must not be empty, and a SplineComputer must sit on this GameObject.
            Instantiate(prefabs[Random.Range(0, prefabs.Count)])
                .Follow(GetComponent<SplineComputer>());
        }

        public int GetSpawnRatePerRealLifeHour()
        {
            return spawnRatePerRealLifeHour;
        }

        public int GetMaximumSplineAgentsAtTheSameTime()
        {
            return maximumSplineAgentsAtTheSameTime;
        }

        public float GetMinimumTimeBetweenTwoSpawns()
        {
            return minimumTimeBetweenTwoSpawns;
        }

        public List<SplineAgent> GetPrefabsForSplineAgents()
        {
            return prefabs;
        }
    }
}
