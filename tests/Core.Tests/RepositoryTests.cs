/*
 * Exercises DefaultRepository end to end: pinned catalogue counts, lookup by name and by path, the
 * Exists try-pattern, how loaded and listed instances relate, and the ObjectDisposedException
 * every entry point throws after Dispose.
 */
using System;
using System.Linq;
using Core.Contracts.Interfaces;
using Core.Items.Ammunitions;
using Core.Items.Modules;
using Xunit;

namespace Core.Tests
{
    // The catalogue is listed, items are loaded by name and by path, and a disposed
    // repository refuses every use.
    public class RepositoryTests
    {
        [Fact]
        public void CatalogueIsListedAndLoadedByNameAndByPath()
        {
            using (var repository = new DefaultRepository())
            {
                // The counts are pinned, so adding or removing a catalogue entry changes these
                // numbers.
                Assert.Equal(705, repository.Modules.Count());
                Assert.Equal(78, repository.Ammunitions.Count());
                Assert.NotEmpty(repository.Robots);

                var module = repository.LoadByName<IModule>("A150 Small Armor Repairer");
                Assert.IsType<A150SmallArmorRepairer>(module);
                Assert.Equal("A150 Small Armor Repairer", module.Name);
                // Every listed module is loaded back by its own name and must come out with the
                // same runtime type, so two modules sharing one name would fail here.
                Assert.All(repository.Modules, m => Assert.IsType(m.GetType(), repository.LoadByName<IModule>(m.Name)));

                var ammo = repository.LoadByName<IAmmunition>("Medium 'Apocalypse' energy cell");
                Assert.IsType<MediumApocalypseEnergyCell>(ammo);
                Assert.Equal("Medium 'Apocalypse' energy cell", ammo.Name);

                // The path segment Multi matches the cell's AmmunitionTypesEnum.Multi type; ToList
                // runs the enumeration once before Contains walks it.
                var byPath = repository.LoadByPath<IAmmunition>("/ammunitions/Multi/ammunition").ToList();
                Assert.Contains(byPath, a => a is MediumApocalypseEnergyCell);

                IAmmunition found;
                Assert.True(repository.Exists("Small UDC slug", out found));
                Assert.Equal("Small UDC slug", found.Name);
                // On a miss Exists returns false and sets the out value to null, not to the item
                // left there by the earlier hit.
                Assert.False(repository.Exists("No such thing", out found));
                Assert.Null(found);
            }
        }

        [Fact]
        public void LoadByNameHandsOutClonesWhileListingSharesTheCachedInstance()
        {
            using (var repository = new DefaultRepository())
            {
                var first = repository.LoadByName<IAmmunition>("Small UDC slug");
                var second = repository.LoadByName<IAmmunition>("Small UDC slug");
                // Each LoadByName call yields a distinct object, so a caller can change what it
                // loaded without touching the catalogue.
                Assert.NotSame(first, second);

                var listed = repository.Ammunitions.Where(a => a.Name == "Small UDC slug");
                // Enumerating Ammunitions twice yields the very same instance, unlike LoadByName.
                Assert.Same(listed.Single(), listed.Single());
                // Asking for a type the stored item is not gives null rather than an exception.
                Assert.Null(repository.LoadByName<string>("Small UDC slug"));
            }
        }

        [Fact]
        public void DisposedRepositoryThrows()
        {
            // No using here: the test disposes by hand, then checks that the listing, loading and
            // Exists all refuse.
            var repository = new DefaultRepository();
            repository.Dispose();

            Assert.True(repository.IsDisposed);
            Assert.Throws<ObjectDisposedException>(() => repository.Modules);
            Assert.Throws<ObjectDisposedException>(() => repository.LoadByName<IModule>("A150 Small Armor Repairer"));
            IModule module;
            Assert.Throws<ObjectDisposedException>(() => repository.Exists("A150 Small Armor Repairer", out module));
        }
    }
}
