/*
 * Checks what the leaf components do when run by a Driver. Each fact builds GameObjects with
 * providers and leaves, registers them, calls Update and asserts on component values and transform
 * positions. Make places a GameObject at (x,0,0) under an optional parent. Enemy registers an
 * enemy whose Position is (4,4,0) and which carries a Collider.
 */
using ActionTree;
using UnityEngine;
using Xunit;

namespace Demo.Tests
{
    // One class: the GameObjects that Find looks through are shared.
    public class JobTests
    {
        /// <summary>
        /// xUnit builds a new JobTests for each fact, so every test gets its own empty Driver.
        /// </summary>
        private readonly Driver driver = new();

        private static GameObject Make(string name, float x, GameObject parent = null)
        {
            var go = new GameObject(name);
            go.transform.position = new Vector3(x, 0, 0);
            go.transform.parent = parent?.transform;
            return go;
        }

        private Entity Enemy()
        {
            var enemy = new GameObject("Enemy");
            enemy.AddComponent<EnemyMarkPdr>();
            enemy.AddComponent<PositionPdr>().value.value = new Vector3(4, 4, 0);
            enemy.AddComponent<HPPdr>();
            enemy.AddComponent<Collider>();
            return driver.Add(enemy);
        }

        [Fact]
        public void UnitHitsOnlyAnEnemyInContactEachUpdate()
        {
            var unit = new GameObject("Unit");
            unit.AddComponent<AttackPdr>().value.value = 3;
            unit.AddComponent<IsCollideEnemyLeaf>();
            unit.AddComponent<AttackEnemyLeaf>();
            var entity = driver.Add(unit);
            var enemy = Enemy();
            driver.Update();
            // The Wall GameObject has no entity, so after this contact the HP value must stay 0
            // and Target must stay empty.
            entity.Get<TriggerColiders>().Add(new GameObject("Wall").AddComponent<Collider>());
            driver.Update();
            Assert.Equal(0, enemy.Get<HP>().value);
            Assert.Null(entity.Get<Target>().value);
            // This is the enemy's own Collider, reached through its GameObjectProxy; the Wall
            // stays first in the list.
            entity.Get<TriggerColiders>().Add(enemy.Get<GameObjectProxy>().target.GetComponent<Collider>());
            driver.Update();
            driver.Update();
            // Starting from 0, the attack of 3 is taken once on each of the two updates: 0 - 3 - 3
            // = -6.
            Assert.Equal(-6, enemy.Get<HP>().value);
            Assert.Same(enemy, entity.Get<Target>().value);
        }

        [Fact]
        public void BulletStartsAtShootPointAimedAtEnemyIfAny()
        {
            var bullet = Make("Bullet", 9, Make("ShootPoint", 1));
            var direction = bullet.AddComponent<DirectionPdr>().value;
            direction.value = new Vector3(0, 0, 1);
            bullet.AddComponent<SetBulletDirLeaf>();
            driver.Add(bullet);
            driver.Update();
            // The bullet moves from its own x of 9 to ShootPoint's (1,0,0). With no enemy
            // registered, the direction keeps its preset (0,0,1).
            Assert.Equal(new Vector3(1, 0, 0), bullet.transform.position);
            Assert.Equal(new Vector3(0, 0, 1), direction.value);
            Enemy();
            driver.Update();
            // From ShootPoint (1,0,0) to the enemy's Position (4,4,0) is (3,4,0), of length 5,
            // giving (0.6,0.8,0). Using the enemy's transform at the origin would give (-1,0,0)
            // instead.
            Assert.Equal(new Vector3(0.6f, 0.8f, 0), direction.value);
        }

        [Fact]
        public void SoldierStartsAtASpanAndMovesToTargetsInTurn()
        {
            Make("Span", -1, Make("Spans", 0));
            var targets = Make("Targets", 0);
            Make("Target", 10, targets);
            Make("Target", 11, targets);
            Make("Target", 12, targets);
            var soldier = new GameObject("Soldier");
            var position = soldier.AddComponent<PositionPdr>().value;
            var moveTo = soldier.AddComponent<MoveToPdr>().value;
            soldier.AddComponent<SetSoliderInfoLeaf>();
            driver.Add(soldier);
            // The end follows the Targets children in order and wraps back to the first on the
            // fourth update. The start stays at Span's (-1,0,0).
            foreach (var x in new[] { 10, 11, 12, 10 })
            {
                driver.Update();
                Assert.Equal(new Vector3(x, 0, 0), moveTo.end);
                Assert.Equal(new Vector3(-1, 0, 0), moveTo.start);
                Assert.Equal(moveTo.start, soldier.transform.position);
                Assert.Equal(moveTo.start, position.value);
            }
        }

        [Fact]
        public void EffectIsPlacedAtItsPosition()
        {
            var effect = new GameObject("Effect");
            effect.AddComponent<PositionPdr>().value.value = new Vector3(2, 3, 4);
            effect.AddComponent<SetAttactPositionLeaf>();
            driver.Add(effect);
            driver.Update();
            Assert.Equal(new Vector3(2, 3, 4), effect.transform.position);
        }
    }
}
