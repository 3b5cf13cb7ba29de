/*
 * Runs scenes 16 and 17 through Session: the portal use, error reporting for bad input, and the
 * seed-planting sequence that ends in a scene load.
 */
using UnityEngine;
using Varwin;
using Xunit;

namespace Tests
{
    public class Scene16And17Tests
    {
        [Fact]
        public void UsingThePortalLoadsTheNextScene()
        {
            var scene = new Session(17);

            // A single use of object 3 prints the load line and ends the host.
            Assert.Equal(new[] { "load scene faa1b3ab-9195-439c-9371-a8334c3ed452" }, scene.Do("use 3"));
            Assert.True(scene.Host.Ended);
        }

        [Fact]
        public void UnknownCommandsAndIdsAreSaidAndTheRunGoesOn()
        {
            var scene = new Session(17);

            // An unknown command, an unknown id and a press on a non-button each print one
            // message, and the host keeps running.
            Assert.Equal(new[] { "unknown command: jump 3", "unknown id: 99", "not a button: 3" }, scene.Do("jump 3", "use 99", "press 3"));
            Assert.False(scene.Host.Ended);
        }

        [Fact]
        public void PlantingSixSeedsGrowsThePlantsAndLoadsTheNextScene()
        {
            var scene = new Session(16);

            // Moving player 2 into the planting spot only prints its move.
            Assert.Equal(new[] { "moved 2: (5.00, 0.00, 5.00)" }, scene.Do("move 2 5 0 5"));
            // Seeds 5 to 13 are each hidden and counted, one to five.
            foreach (var (seed, count) in new[] { (5, 1), (7, 2), (9, 3), (11, 4), (13, 5) })
                Assert.Equal(new[] { $"hidden {seed}", $"text 18: Посажено семян: {count}", $"moved {seed}: (5.00, 0.00, 5.00)" }, scene.Do($"move {seed} 5 0 5"));
            // The sixth seed appends its follow-up text straight after the count, with no
            // separator.
            Assert.Equal(new[] { "hidden 15", "text 18: Посажено семян: 6Отлично! Теперь подождите когда они прорастут", "moved 15: (5.00, 0.00, 5.00)" },
                scene.Do("move 15 5 0 5"));
            // Nothing is printed until three seconds have passed in total.
            Assert.Empty(scene.Do("wait 2.9"));
            Assert.Equal(new[] { "shown 73", "shown 201", "shown 202", "moved 2: (-30.00, 0.00, 10.00)" }, scene.Do("wait 0.1"));
            // Five seconds later the next scene is loaded.
            Assert.Equal(new[] { "load scene b273c25f-5158-469a-96c4-88f08bac0ae8" }, scene.Do("wait 5"));
        }

        [Fact]
        public void AnObjectEnteringWithASeedIsNeitherHiddenNorCounted()
        {
            var scene = new Session(16);
            // Setting the position directly prints nothing, so object 2 is already inside when
            // seed 5 enters.
            Collection.Get(2).GetGameObject().position = new Vector3(5, 0, 5);

            // Both positions are printed, but only seed 5 is hidden and counted.
            Assert.Equal(new[] { "hidden 5", "text 18: Посажено семян: 1", "moved 2: (5.00, 0.00, 5.00)", "moved 5: (5.00, 0.00, 5.00)" },
                scene.Do("move 5 5 0 5"));
        }
    }
}
