/*
 * Checks the editor gizmos of screens, article sizes and sockets, customer sockets, the employee
 * head, staff chair, price label and article spawn points. Each test builds a component on a fresh
 * GameObject, sets fields by name, sends the gizmo message the editor would send and inspects the
 * recorded shapes: their kind, colour, size, start and end points, and the matrix they were drawn
 * with. Gizmos.drawn is one shared static list.
 */
using System.Collections.Generic;
using System.Linq;
using Host;
using JaldaLor.ShopSimulatorModding.Article;
using JaldaLor.ShopSimulatorModding.Cash_Register;
using JaldaLor.ShopSimulatorModding.Cash_Register.Article_Screen;
using JaldaLor.ShopSimulatorModding.Cash_Register.Card_Reader;
using JaldaLor.ShopSimulatorModding.Cash_Register.Change;
using JaldaLor.ShopSimulatorModding.Desk;
using JaldaLor.ShopSimulatorModding.Employee;
using JaldaLor.ShopSimulatorModding.Shelf;
using JaldaLor.ShopSimulatorModding.Staff_Chair;
using UnityEngine;
using Xunit;

namespace JaldaLor.ShopSimulatorModding.Tests
{
    public class GizmoTests
    {
        /// <summary>
        /// Clears the shared list first and returns a copy, so shapes from an earlier draw never
        /// mix in and a later Clear cannot empty a list still being checked.
        /// </summary>
        private static List<GizmoShape> Draw(Component component, string message)
        {
            Gizmos.Clear();
            component.gameObject.SendMessage(message);
            return Gizmos.drawn.ToList();
        }

        [Theory]
        [InlineData(typeof(ArticleScreen), 1920f, 1080f)]
        [InlineData(typeof(CardReaderScreen), 1080f, 1920f)]
        [InlineData(typeof(ChangeScreen), 1960f, 1200f)]
        [InlineData(typeof(ChangeSubmitScreen), 800f, 800f)]
        [InlineData(typeof(ComputerScreen), 1920f, 1080f)]
        public void ScreenDrawsItsSizeTimesUiScaling(System.Type screenType, float width, float height)
        {
            GameObject screen = new GameObject("Screen");
            // The component type comes from the test data, so AddComponent is made generic over it
            // at run time.
            Component component = (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(screenType).Invoke(screen, null);
            // With uiScaling (0.001, 0.002), ArticleScreen's 1920 by 1080 becomes a 1.92 by 2.16
            // cube, as x and y scale separately.
            Inspector.Set(component, "uiScaling", new Vector2(0.001f, 0.002f));
            screen.transform.position = new Vector3(1, 2, 3);

            GizmoShape cube = Assert.Single(Draw(component, "OnDrawGizmos"));
            Assert.Equal("Cube", cube.shape);
            Assert.Equal(Color.green, cube.color);
            Assert.Equal(width * 0.001f, cube.size.x, 4);
            Assert.Equal(height * 0.002f, cube.size.y, 4);
            // The cube is centred on the screen's position once its start point is mapped through
            // its matrix.
            Assert.Equal(new Vector3(1, 2, 3), cube.matrix.MultiplyPoint(cube.from));
        }

        [Fact]
        public void SizesAndSocketsRestOnTheirPivots()
        {
            ArticleSize size = new GameObject("Size").AddComponent<ArticleSize>();
            size.size = new Vector3(0.1f, 0.2f, 0.1f);
            size.transform.position = new Vector3(1, 0, 0);
            ArticleSocket socket = new GameObject("Socket").AddComponent<ArticleSocket>();
            // A socket without an article size draws nothing.
            Assert.Empty(Draw(socket, "OnDrawGizmos"));

            Inspector.Set(socket, "articleSize", size);
            socket.transform.position = new Vector3(0, 1, 0);
            GizmoShape socketCube = Assert.Single(Draw(socket, "OnDrawGizmos"));
            // With a size 0.2 high, the socket's cube sits 0.1 above the socket's pivot at y 1, so
            // the article rests on the pivot instead of being centred on it.
            Assert.Equal(new Vector3(0, 1.1f, 0), socketCube.matrix.MultiplyPoint(socketCube.from));
            GizmoShape sizeCube = Assert.Single(Draw(size, "OnDrawGizmosSelected"));
            // The size's own gizmo is drawn only when selected and is compared without its matrix:
            // position (1, 0, 0) raised by half the 0.2 height.
            Assert.Equal(new Vector3(1, 0.1f, 0), sizeCube.from);
            Assert.Equal(size.size, sizeCube.size);
        }

        [Fact]
        public void CustomerSocketDrawsAClosedRingAndTwoFeet()
        {
            CustomerSocket socket = new GameObject("Customer Socket").AddComponent<CustomerSocket>();

            List<GizmoShape> lines = Draw(socket, "OnDrawGizmos");
            // 41 lines whose end points all lie 0.05 from the socket's centre in the x-z plane,
            // then eight foot lines; the ring closes where the fortieth line ends at the first
            // line's start.
            Assert.Equal(41 + 8, lines.Count);
            Assert.All(lines.Take(41), l => Assert.Equal(0.05f, System.MathF.Sqrt(l.to.x * l.to.x + l.to.z * l.to.z), 4));
            Assert.Equal(lines[0].from.x, lines[39].to.x, 4);
            Assert.Equal(lines[0].from.z, lines[39].to.z, 4);
            // The first four foot lines start left of the centre and the last four right, one foot
            // each side.
            Assert.All(lines.Skip(41).Take(4), l => Assert.True(l.from.x < 0));
            Assert.All(lines.Skip(45), l => Assert.True(l.from.x > 0));
        }

        [Fact]
        public void HeadChairLabelAndSpawnPositionsDrawTheirShapes()
        {
            EmployeeHead head = new GameObject("Head").AddComponent<EmployeeHead>();
            Inspector.Set(head, "yOffset", -0.3f);
            List<GizmoShape> headShapes = Draw(head, "OnDrawGizmos");
            // The head draws a sphere, a line down to yOffset and a second sphere at the line's
            // end, so a yOffset of -0.3 shows as a point 0.3 below.
            Assert.Equal(new[] { "Sphere", "Line", "Sphere" }, headShapes.Select(s => s.shape));
            Assert.Equal(new Vector3(0, -0.3f, 0), headShapes[1].to);
            Assert.Equal(new Vector3(0, -0.3f, 0), headShapes[2].from);

            // The chair and the price label each draw one fixed-size box, and only when selected.
            Assert.Equal(new Vector3(0.5f, 0.4f, 0.4f), Assert.Single(Draw(new GameObject("Chair").AddComponent<StaffChair>(), "OnDrawGizmosSelected")).size);
            Assert.Equal(new Vector3(0.2f, 0.06f, 0.01f), Assert.Single(Draw(new GameObject("Label").AddComponent<PriceLabelPosition>(), "OnDrawGizmosSelected")).size);

            Transform kept = new GameObject("Spawn").transform;
            kept.position = new Vector3(0, 1, 0);
            GameObject destroyed = new GameObject("Destroyed");
            Object.Destroy(destroyed);
            ArticleSpawnPositions spawnPositions = new GameObject("Spawn Positions").AddComponent<ArticleSpawnPositions>();
            // A null entry and a destroyed object's transform sit beside the kept one; only the
            // kept transform gets a shape, at its position.
            Inspector.Set(spawnPositions, "transforms", new List<Transform> { null, kept, destroyed.transform });
            Assert.Equal(kept.position, Assert.Single(Draw(spawnPositions, "OnDrawGizmos")).from);
        }
    }
}
