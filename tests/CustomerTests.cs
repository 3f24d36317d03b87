/*
 * Checks that a Customer reads its spawn chance from an hour-keyed table and its age from a
 * ModularCharacter on the same GameObject.
 */
using Bewildered;
using JaldaLor.ShopSimulatorModding.Modular_Character;
using UnityEngine;
using Xunit;

namespace JaldaLor.ShopSimulatorModding.Tests
{
    public class CustomerTests
    {
        [Fact]
        public void SpawnChanceComesFromTheHourTable()
        {
            Customer.Customer customer = new GameObject("Customer").AddComponent<Customer.Customer>();
            customer.SetSpawnChancePerHour(new UDictionary<int, float> { { 9, 0.4f } });
            customer.SetChanceForCardPayment(0.7f);

            Assert.Equal(0.4f, customer.GetSpawnChance(9));
            // An hour missing from the table gives a chance of 0 rather than an error.
            Assert.Equal(0f, customer.GetSpawnChance(10));
            Assert.Equal(0.7f, customer.GetChanceForCardPayment());
        }

        [Fact]
        public void AgeComesFromTheModularCharacterOnTheSameObject()
        {
            Customer.Customer customer = new GameObject("Customer").AddComponent<Customer.Customer>();
            // Without a ModularCharacter the age is None; one added afterwards is picked up by the
            // next call, so the age is looked up on each call.
            Assert.Equal(Age.None, customer.GetAge());

            ModularCharacter character = customer.gameObject.AddComponent<ModularCharacter>();
            character.modularCharacterConfig = new ModularCharacterConfiguration { Age = Age.Old };
            Assert.Equal(Age.Old, customer.GetAge());
        }
    }
}
