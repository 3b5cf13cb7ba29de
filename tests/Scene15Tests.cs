/*
 * Drives scene 15 through Session, one simulated command at a time, and checks the printed lines
 * for the cleanup countdown, the detector, shape use, the organ quiz, the stage buttons, the panel
 * buttons and the menu zone. Each test starts a fresh scene, and later steps depend on the waits
 * and presses made before them.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Tests
{
    public class Scene15Tests
    {
        [Fact]
        public void CountdownStartsTheCleanup()
        {
            var scene = new Session(15);

            // Each of the first three one-second waits prints the next countdown value: 3, 2, then
            // 1.
            foreach (var left in new[] { 3, 2, 1 })
                Assert.Equal(new[] { $"text 8: Уборка начнется через: {left}" }, scene.Do("wait 1"));
            // The fourth wait reaches zero: object 6 shows its start text, object 8 is hidden and
            // its text ends at 0.
            Assert.Equal(new[] { "text 6: Уборка начинается", "hidden 8", "text 8: Уборка начнется через: 0" }, scene.Do("wait 1"));
            // Five seconds later, objects 3 and 4 are printed at height 3.
            var risen = scene.Do("wait 5");
            Assert.Contains("moved 3: (-33.00, 3.00, 17.00)", risen);
            Assert.Contains("moved 4: (-33.00, 3.00, 17.00)", risen);
            // After 2.9 more seconds, object 3 is printed back at height 0.
            Assert.Contains("moved 3: (-33.00, 0.00, 17.00)", scene.Do("wait 2.9"));
            // One second later object 3 is hidden and object 6 gets its text about the next
            // cleanup.
            var hidden = scene.Do("wait 1");
            Assert.Contains("hidden 3", hidden);
            Assert.Contains("text 6: Следующая уборка через 5 секунд", hidden);
            // Five seconds after that, object 3 reappears at (-30, 0.2, 17) and the cleanup starts
            // again.
            var back = scene.Do("wait 5");
            Assert.Contains("shown 3", back);
            Assert.Contains("moved 3: (-30.00, 0.20, 17.00)", back);
            Assert.Contains("text 6: Уборка начинается", back);
        }

        [Fact]
        public void DetectorTellsWhetherTheMeteorIsInTheZone()
        {
            var scene = new Session(15);

            // Object 4 placed at (-33, 0, 14.5) makes object 10 report a detection.
            Assert.Contains("text 10: Обнаружен метеор", scene.Do("move 4 -33 0 14.5"));
            // Moving 4 away and putting 13 at that same point gives the other text, so 13 there
            // does not trigger the detector.
            Assert.Contains("text 10: Ничего не обнаружено", scene.Do("move 4 0 0 0", "move 13 -33 0 14.5"));
        }

        [Fact]
        public void UsedShapeIsNamedAndChangesColour()
        {
            var scene = new Session(15);

            // Each use prints the shape's name in object 16, turns the shape blue after 2.98 s and
            // back to near white 3 s later.
            foreach (var (shape, name) in new[] { (15, "Куб"), (13, "Пирамида"), (14, "Цилиндр") })
            {
                Assert.Contains($"text 16: {name}", scene.Do($"use {shape}"));
                Assert.Contains($"colour {shape}: (0.10, 0.80, 0.99, 1.00)", scene.Do("wait 2.98"));
                Assert.Contains($"colour {shape}: (0.99, 0.99, 0.99, 1.00)", scene.Do("wait 3"));
            }
        }

        [Fact]
        public void QuizTakesEachRightOrganOnceAndPutsBackAWrongOne()
        {
            var scene = new Session(15);
            var organs = new Dictionary<string, int> { ["Легкие"] = 20, ["Сердце"] = 21, ["Мозг"] = 22, ["Печень"] = 24 };
            // The first question is read from the lines printed when the scene started.
            var question = Question(scene.Started);
            // Picks any organ whose name differs from the current question.
            var wrong = organs.First(organ => organ.Key != question).Value;

            // Dropping the wrong organ at (-40, 1.3, 8) prints the retry text and no moved line at
            // all.
            var answer = scene.Do($"move {wrong} -40 1.3 8");
            Assert.Contains("text 23: Неверно! Попробуйте еще раз", answer);
            Assert.DoesNotContain(answer, line => line.StartsWith("moved "));
            // After 2.1 s the same question is asked again.
            Assert.Contains($"text 23: Выберите: {question}", scene.Do("wait 2.1"));
            var asked = new List<string>();
            // The loop ends once a wait prints no new question, which Question reports as null.
            while (question != null)
            {
                asked.Add(question);
                Assert.Contains("text 23: Верно", scene.Do($"move {organs[question]} -40 1.3 8"));
                var next = scene.Do("wait 2.1");
                Assert.Contains($"hidden {organs[question]}", next);
                question = Question(next);
            }
            // Sorting both lists shows that each of the four organs was asked exactly once.
            Assert.Equal(organs.Keys.OrderBy(name => name), asked.OrderBy(name => name));
        }

        [Fact]
        public void StagesFollowOneAnother()
        {
            var scene = new Session(15);

            // Each used object hides the previous stage and shows the next; the three uses must
            // come in this order.
            Assert.Equal(new[] { "hidden 26", "hidden 27", "shown 29", "shown 34" }, scene.Do("use 27"));
            Assert.Equal(new[] { "hidden 29", "shown 31", "hidden 34", "shown 36" }, scene.Do("use 34"));
            Assert.Equal(new[] { "hidden 31", "hidden 36", "shown 37", "shown 38" }, scene.Do("use 36"));
        }

        [Fact]
        public void PanelButtonsShowTheirGroupAndHideThemselves()
        {
            var scene = new Session(15);
            scene.Do("use 27", "use 34", "use 36");

            // Each pair maps a button to the first of two consecutive ids it shows; e.g. pressing
            // 40 hides 40 and shows 203 and 204.
            foreach (var (button, shown) in new[] { (38, 201), (40, 203), (46, 205), (44, 207), (48, 209), (50, 211) })
                Assert.Equal(new[] { $"hidden {button}", $"shown {shown}", $"shown {shown + 1}" }, scene.Do($"press {button}"));
            // Button 42 differs: it shows only object 78.
            Assert.Equal(new[] { "hidden 42", "shown 78" }, scene.Do("press 42"));
        }

        [Fact]
        public void ExitZoneAndBackButtonClosePanelsAndOpenTheWayBack()
        {
            var scene = new Session(15);
            scene.Do("press 40", "press 44", "press 46", "press 48", "press 50", "press 42");

            // Moving player 2 to (10, 0, 0) prints these four lines in an order the test does not
            // fix, so both sides are sorted.
            Assert.Equal(new[] { "moved 2: (10.00, 0.00, 0.00)", "shown 128", "shown 129", "hidden 130" }.OrderBy(line => line),
                scene.Do("move 2 10 0 0").OrderBy(line => line));
            // Pressing 129 prints these lines in this exact order, ending with ids 203 to 212
            // hidden.
            Assert.Equal(new[] { "shown 63", "hidden 78", "shown 131", "shown 133", "shown 134" }.Concat(Enumerable.Range(203, 10).Select(id => $"hidden {id}")),
                scene.Do("press 129"));
        }

        [Fact]
        public void PlayerInTheShownMenuZoneLoadsTheMenu()
        {
            var scene = new Session(15);

            // Standing at (20, 0, 0) before the zone is shown loads nothing, even after 1.1 s.
            scene.Do("move 2 20 0 0", "wait 1.1");
            Assert.False(scene.Host.Ended);
            // Pressing 129 first shows the zone; after one second inside it, the last printed line
            // is the scene load and the host ends.
            scene.Do("move 2 10 0 0", "press 129", "move 2 20 0 0");
            Assert.Equal("load scene f6de8b54-db28-4a1f-8c5e-29bf91262c93", scene.Do("wait 1").Last());
            Assert.True(scene.Host.Ended);
        }

        /// <summary>
        /// Returns null when no line asks a question; SingleOrDefault throws if more than one does.
        /// </summary>
        private static string Question(IEnumerable<string> lines) =>
            lines.Where(line => line.StartsWith("text 23: Выберите: ")).Select(line => line.Substring("text 23: Выберите: ".Length)).SingleOrDefault();
    }
}
