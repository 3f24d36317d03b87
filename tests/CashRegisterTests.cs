/*
 * Places a first-customer marker at (2, 0, 5), links it to a CashRegister by field name, and
 * checks the queue spots the register derives from it and the gizmos it draws at those spots.
 */
using System.Collections.Generic;
using System.Linq;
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

            // Indexes at or below zero give the marker itself; index 1 lies 1.5 back along z and
            // index 3 lies 3 back, so the spots after the first are not 1.5 apart.
            Assert.Equal(new Vector3(2, 0, 5), cashRegister.GetPositionInQueue(-1));
            Assert.Equal(new Vector3(2, 0, 5), cashRegister.GetPositionInQueue(0));
            Assert.Equal(new Vector3(2, 0, 3.5f), cashRegister.GetPositionInQueue(1));
            Assert.Equal(new Vector3(2, 0, 2f), cashRegister.GetPositionInQueue(3));
        }

        [Fact]
        public void PreviewDrawsTheServedSpotRedAndFourWaitingSpotsGreen()
        {
            CashRegister cashRegister = NewCashRegister();

            Gizmos.Clear();
            cashRegister.gameObject.SendMessage("OnDrawGizmos");
            // Each spot: two feet of four lines, then a circle of 37.
            List<GizmoShape> lines = Gizmos.drawn;
            // Five spots of 45 lines each: the served spot at index 0 comes first in red, then
            // four waiting spots in green.
            Assert.Equal(5 * 45, lines.Count);
            Assert.All(lines.Take(45), l => Assert.Equal(Color.red, l.color));
            Assert.All(lines.Skip(45), l => Assert.Equal(Color.green, l.color));
            for (int i = 0; i <= 4; i++)
            {
                Vector3 position = cashRegister.GetPositionInQueue(i);
                // The ninth shape of each spot, the first of its circle, starts 0.15 along x from
                // the spot, and the eight foot lines start on average at the spot itself, so the
                // feet are centred on it.
                Assert.Equal(position + new Vector3(0.15f, 0, 0), lines[i * 45 + 8].from);
                Assert.Equal(position.x, lines.Skip(i * 45).Take(8).Average(l => l.from.x), 4);
                Assert.Equal(position.z, lines.Skip(i * 45).Take(8).Average(l => l.from.z), 4);
            }
        }
    }
}
