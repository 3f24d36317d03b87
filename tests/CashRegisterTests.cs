using Host;
using JaldaLor.ShopSimulatorModding.Cash_Register;
using UnityEngine;
using Xunit;

namespace JaldaLor.ShopSimulatorModding.Tests
{
    public class CashRegisterTests
    {
        private static CashRegister NewCashRegister()
        {
            FirstCustomerPosition first = new GameObject("First Customer Position").AddComponent<FirstCustomerPosition>();
            first.transform.position = new Vector3(2, 0, 5);
            CashRegister cashRegister = new GameObject("Cash Register").AddComponent<CashRegister>();
            Inspector.Set(cashRegister, "firstCustomerPosition", first);
            return cashRegister;
        }

        [Fact]
        public void QueueRunsBehindTheFirstCustomerPosition()
        {
            CashRegister cashRegister = NewCashRegister();

            Assert.Equal(new Vector3(2, 0, 5), cashRegister.GetPositionInQueue(-1));
            Assert.Equal(new Vector3(2, 0, 5), cashRegister.GetPositionInQueue(0));
            Assert.Equal(new Vector3(2, 0, 3.5f), cashRegister.GetPositionInQueue(1));
            Assert.Equal(new Vector3(2, 0, 2f), cashRegister.GetPositionInQueue(3));
        }
    }
}
