using System;
using System.Collections.Generic;
using System.Linq;
using Dreamteck.Splines;
using Host;
using JaldaLor.ShopSimulatorModding.Advertisement;
using JaldaLor.ShopSimulatorModding.Article;
using JaldaLor.ShopSimulatorModding.Cash_Register;
using JaldaLor.ShopSimulatorModding.Icon;
using JaldaLor.ShopSimulatorModding.Shop;
using JaldaLor.ShopSimulatorModding.Spline;
using UnityEngine;

namespace Example
{
    /// <summary>
    /// Does the host's part once: builds a small shop scene as a modder's prefabs would hold it, then
    /// runs Start, a few frames in play mode, the register's gizmo and F6 for the icon.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            FirstCustomerPosition firstCustomerPosition = new GameObject("First Customer Position").AddComponent<FirstCustomerPosition>();
            firstCustomerPosition.transform.position = new Vector3(0, 0, 2);
            CashRegister cashRegister = new GameObject("Cash Register").AddComponent<CashRegister>();
            Inspector.Set(cashRegister, "firstCustomerPosition", firstCustomerPosition);

            ArticleSize articleSize = new GameObject("Can").AddComponent<ArticleSize>();
            articleSize.articleCountInBox = 12;
            Article article = new GameObject("Cola").AddComponent<Article>();
            Inspector.Set(article, "id", "cola");
            Inspector.Set(article, "price", 250);
            Inspector.Set(article, "articleSize", articleSize);
            JaldaLor.ShopSimulatorModding.Furniture.Furniture furniture = new GameObject("Fridge").AddComponent<JaldaLor.ShopSimulatorModding.Furniture.Furniture>();
            furniture.id = "fridge";
            furniture.priceInCents = 49900;
            ShopCategory category = new ShopCategory();
            Inspector.Set(category, "shopItems", new UnityEngine.Object[] { article, furniture });

            DynamicAdvertisement advertisement = new GameObject("Poster").AddComponent<DynamicAdvertisement>();
            Inspector.Set(advertisement, "scale", 2f);
            Inspector.Set(advertisement, "advertisementAspectRatio", AdvertisementAspectRatio.Ratio_0_65);

            GameObject road = new GameObject("Road");
            Inspector.Set(road.AddComponent<SplineComputer>(), "points", new[] { Vector3.zero, new Vector3(10, 0, 0) });
            SplineSpawner spawner = road.AddComponent<SplineSpawner>();
            SplineAgent car = new GameObject("Car").AddComponent<SplineAgent>();
            car.speed = 5f;
            car.speedMultiplierBySplinePercentage = new AnimationCurve(new Keyframe(0, 1), new Keyframe(1, 0.5f));
            spawner.prefabs = new List<SplineAgent> { car };

            GameObject iconCamera = new GameObject("Icon Camera");
            iconCamera.AddComponent<Camera>().backgroundColor = new Color(0.2f, 0.4f, 0.8f, 1f);
            CameraToPngFile cameraToPngFile = iconCamera.AddComponent<CameraToPngFile>();
            cameraToPngFile.resolution = new Vector2(64, 64);
            cameraToPngFile.fileNameWithoutExtension = "cola";

            Application.isPlaying = true;
            foreach (Transform transform in UnityEngine.Object.FindObjectsOfType<Transform>())
            {
                transform.gameObject.SendMessage("Start");
            }

            Console.WriteLine("Queue: " + string.Join(", ", Enumerable.Range(0, 4).Select(i => cashRegister.GetPositionInQueue(i))));
            Vector2 frame = advertisement.CalculateScale();
            Console.WriteLine($"Advertisement frame: {frame.x:0.00} x {frame.y:0.00}");
            foreach (IShopItem shopItem in category.ShopItems)
            {
                Console.WriteLine($"Shop item {shopItem.GetId()}: {shopItem.GetPricePerUnit()} cents each, {shopItem.GetPricePerBox()} cents a box of {shopItem.GetAmountInBox()}");
            }

            spawner.gameObject.SendMessage("Spawn");
            SplineAgent agent = UnityEngine.Object.FindObjectsOfType<SplineAgent>().Single(a => a != car);
            Time.deltaTime = 0.5f;
            for (int frameIndex = 1; agent; frameIndex++)
            {
                agent.gameObject.SendMessage("Update");
                Console.WriteLine(agent ? $"Frame {frameIndex}: car at {agent.transform.position}, speed {agent.GetSpeed():0.00}" : $"Frame {frameIndex}: car reached the end of the road and is gone");
            }

            Gizmos.Clear();
            cashRegister.gameObject.SendMessage("OnDrawGizmos");
            Console.WriteLine($"Cash register gizmo: {Gizmos.drawn.Count} shapes");

            Input.SetKeyDown(KeyCode.F6, true);
            iconCamera.SendMessage("Update");
            Input.SetKeyDown(KeyCode.F6, false);
        }
    }
}
