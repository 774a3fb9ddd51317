/*
 * Builds a small scene of GameObjects carrying provider and leaf components and registers each
 * with one Driver. It then gives the unit a contact with the enemy, runs three updates, and after
 * each prints the enemy's HP value, the bullet's position and aim, the soldier's position and
 * start and end, and the effect's position.
 */
using System;
using ActionTree;
using UnityEngine;

namespace Demo
{
    // Does Unity's part: builds the scene and ticks the framework.
    public static class Program
    {
        public static void Main()
        {
            new GameObject("Span").transform.parent = new GameObject("Spans").transform;
            var targets = new GameObject("Targets").transform;
            for (var i = 0; i < 3; i++)
            {
                // The parent setter appends, so the child just made sits at index i and gets
                // (5,0,0), (5,1,0) and then (5,2,0).
                new GameObject("Target").transform.parent = targets;
                targets.GetChild(i).position = new Vector3(5, i, 0);
            }
            var enemy = new GameObject("Enemy");
            enemy.AddComponent<EnemyMarkPdr>();
            enemy.AddComponent<PositionPdr>().value.value = new Vector3(4, 3, 0);
            var hp = enemy.AddComponent<HPPdr>().value;
            hp.value = 20;
            enemy.AddComponent<HpMaxPdr>().value.value = 20;
            enemy.AddComponent<GoldPdr>();
            var unit = new GameObject("Unit");
            unit.AddComponent<AttackPdr>().value.value = 3;
            unit.AddComponent<CastPdr>();
            unit.AddComponent<IsCollideEnemyLeaf>();
            unit.AddComponent<AttackEnemyLeaf>();
            var bullet = new GameObject("Bullet");
            bullet.transform.parent = new GameObject("ShootPoint").transform;
            // With the enemy's Position at (4,3,0), the offset from this shoot point is (3,4,0),
            // of length 5.
            bullet.transform.parent.position = new Vector3(1, -1, 0);
            // Direction is a class, so this reference shows whatever the bullet's component holds
            // when the loop prints it.
            var direction = bullet.AddComponent<DirectionPdr>().value;
            bullet.AddComponent<SetBulletDirLeaf>();
            var soldier = new GameObject("Soldier");
            soldier.AddComponent<PositionPdr>();
            var moveTo = soldier.AddComponent<MoveToPdr>().value;
            soldier.AddComponent<SetSoliderInfoLeaf>();
            var effect = new GameObject("Effect");
            effect.AddComponent<PositionPdr>().value.value = new Vector3(1, 2, 3);
            effect.AddComponent<SetAttactPositionLeaf>();
            var driver = new Driver();
            driver.Add(enemy);
            // Unity's trigger event hands in the contact.
            driver.Add(unit).Get<TriggerColiders>().Add(enemy.AddComponent<Collider>());
            driver.Add(bullet);
            driver.Add(soldier);
            driver.Add(effect);
            for (var tick = 1; tick <= 3; tick++)
            {
                driver.Update();
                Console.WriteLine($"tick {tick}: enemy HP {hp.value}, bullet {bullet.transform.position} aimed {direction.value}, "
                    + $"soldier {soldier.transform.position} {moveTo.start} -> {moveTo.end}, effect {effect.transform.position}");
            }
        }
    }
}
