/*
 * Balancing asset for Click and Collect orders. It holds a cap on parallel orders, hourly
 * probability tables for one to four players, and the odds for multi-order and multi-article
 * cases. The constructor fills every field with defaults, and values saved in the asset replace
 * them when Unity deserializes it, so inspector edits take precedence over the code. The getters
 * return the stored values, and only GetHourlyProbability chooses between fields.
 */
using Bewildered;
using UnityEngine;

namespace JaldaLor.ShopSimulatorModding.Click_and_Collect
{
    [CreateAssetMenu(fileName = "Click and Collect Balancing", menuName = "Shop Simulator/Click and Collect Balancing")]
    public class ClickAndCollectBalancing : ScriptableObject
    {
        [SerializeField]
        private int maximumParallelOrders;

        /// <summary>
        /// Each table maps an int key to a probability; the default tables use the keys 1, 2 and 3.
        /// </summary>
        [SerializeField]
        private UDictionary<int, float> hourlyProbabilityPerDayForOnePlayer;

        [SerializeField]
        private UDictionary<int, float> hourlyProbabilityPerDayForTwoPlayers;

        [SerializeField]
        private UDictionary<int, float> hourlyProbabilityPerDayForThreePlayers;
        
        [SerializeField]
        private UDictionary<int, float> hourlyProbabilityPerDayForFourPlayers;

        [SerializeField]
        private float probabilityForTwoOrders;
        
        [SerializeField]
        private float probabilityForThreeOrders;
        
        [SerializeField]
        private float probabilityForTwoDistinctArticles;
        
        [SerializeField]
        private float probabilityForThreeDistinctArticles;
        
        [SerializeField]
        private float probabilityForFourDistinctArticles;
        
        [SerializeField]
        private float probabilityForFiveDistinctArticles;
        
        [SerializeField]
        private float probabilityForSixDistinctArticles;

        public int GetMaximumParallelOrders()
        {
            return maximumParallelOrders;
        }

        /// <summary>
        /// Selects a table by player count: 1 to 3 map to their own tables, and any count of 4 or
        /// more uses the four-player table. For example, 6 players returns
        /// hourlyProbabilityPerDayForFourPlayers.
        /// </summary>
        public UDictionary<int, float> GetHourlyProbability(int playerCount)
        {
            // This check must come before the switch, because the switch's default case would
            // otherwise send 0 or negative counts to the four-player table instead of the
            // one-player table.
            if (playerCount <= 0)
            {
                return hourlyProbabilityPerDayForOnePlayer;
            }

            switch (playerCount)
            {
                case 1:
                    return hourlyProbabilityPerDayForOnePlayer;
                case 2:
                    return hourlyProbabilityPerDayForTwoPlayers;
                case 3:
                    return hourlyProbabilityPerDayForThreePlayers;
                default:
                    return hourlyProbabilityPerDayForFourPlayers;
            }
        }

        public float GetProbabilityForTwoOrders()
        {
            return probabilityForTwoOrders;
        }

        public float GetProbabilityForThreeOrders()
        {
            return probabilityForThreeOrders;
        }

        public float GetProbabilityForTwoDistinctArticles()
        {
            return probabilityForTwoDistinctArticles;
        }

        public float GetProbabilityForThreeDistinctArticles()
        {
            return probabilityForThreeDistinctArticles;
        }

        public float GetProbabilityForFourDistinctArticles()
        {
            return probabilityForFourDistinctArticles;
        }

        public float GetProbabilityForFiveDistinctArticles()
        {
            return probabilityForFiveDistinctArticles;
        }

        public float GetProbabilityForSixDistinctArticles()
        {
            return probabilityForSixDistinctArticles;
        }

        /// <summary>
        /// Runs when an instance is created and sets the defaults. The one-player table is 0 for
        /// keys 1 and 2 and about 1/12 for key 3. The two-, three- and four-player tables hold
        /// identical values of about 1/6, 1/4 and 1/3.
        /// </summary>
        public ClickAndCollectBalancing()
        {
            maximumParallelOrders = 3;
            hourlyProbabilityPerDayForOnePlayer = new UDictionary<int, float>
            {
                { 1, 0f },
                { 2, 0f },
                { 3, 0.083333333f }
            };
            
            hourlyProbabilityPerDayForTwoPlayers = new UDictionary<int, float>
            {
                { 1, 0.166666667f },
                { 2, 0.25f },
                { 3, 0.333333333f },
            };
            
            hourlyProbabilityPerDayForThreePlayers = new UDictionary<int, float>
            {
                { 1, 0.166666667f },
                { 2, 0.25f },
                { 3, 0.333333333f },
            };
            
            hourlyProbabilityPerDayForFourPlayers = new UDictionary<int, float>
            {
                { 1, 0.166666667f },
                { 2, 0.25f },
                { 3, 0.333333333f },
            };

            // These values and the article odds below are stored as given, with no check on their
            // range or on how they relate to each other.
            probabilityForTwoOrders = 0.2f;
            probabilityForThreeOrders = 0.05f;
            
            probabilityForTwoDistinctArticles = 0.5f;
            probabilityForThreeDistinctArticles = 0.2f;
            probabilityForFourDistinctArticles = 0.1f;
            probabilityForFiveDistinctArticles = 0.05f;
            probabilityForSixDistinctArticles = 0.01f;
        }
    }
}
