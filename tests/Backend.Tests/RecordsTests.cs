/*
 * Checks two things with no server involved. The first is decoding JSON through Newtonsoft into
 * the record types and reading the results through their accessors and by-name indexer. The second
 * is the static helpers on Stub that turn null or empty values into usable ones. The file also
 * checks CValue, whose Update reports whether the held value changed. Each assertion fixes one
 * case: absent JSON members, null and empty arrays and lists, unknown member names, values of the
 * wrong type, and repeated updates.
 */
using System;
using System.Collections.Generic;
using com.zalrafen;
using com.zalrafen.welbeza.meta.health;
using drone.user.pojo;
using Newtonsoft.Json;
using Xunit;

namespace Backend.Tests
{
    public class RecordsTests
    {
        [Fact]
        public void JsonDecodesIntoRecordsReadThroughTheirAccessors()
        {
            var parks = JsonConvert.DeserializeObject<List<Park>>(
                "[{\"orgId\":\"7\",\"simpleName\":\"North\",\"bedCount\":120},{\"orgId\":\"8\",\"simpleName\":\"South\"}]");
            Assert.Equal(2, parks.Count);
            Assert.Equal("North", parks[0].simpleName);
            Assert.Equal(120, parks[0].bedCount);
            // The second park has no areaId member, so areaId__ is expected to return the fallback
            // it was given.
            Assert.Equal("none", parks[1].areaId__("none"));
            // data_ is expected to give an empty collection rather than null when the JSON has no
            // such member.
            Assert.Empty(parks[1].data_);

            var org = JsonConvert.DeserializeObject<Organisation>(
                "{\"uuid\":1,\"description\":\"root\",\"children\":[{\"uuid\":2,\"description\":\"branch\"}]}");
            Assert.Equal("branch", org.children[0].description);
            // children_1 is expected to be the very list behind children, not a copy.
            Assert.Same(org.children, org.children_1);
            // The leaf has no children member: the plain member stays null while children_ gives
            // an empty collection.
            Assert.Null(org.children[0].children);
            Assert.Empty(org.children[0].children_);
            Assert.NotNull(org.parent_);

            var user = JsonConvert.DeserializeObject<User>(
                "{\"userName\":\"ann\",\"age\":40,\"roles\":[{\"roleName\":\"admin\"}]}");
            Assert.Equal("ann", user.userName);
            Assert.Equal("admin", user.roles_1[0].roleName);
            // The indexer returns object, so the list must be cast before it can be read.
            Assert.Equal("admin", ((List<Role>)user["roles"])[0].roleName);
        }

        [Fact]
        public void GetNotNullValueMakesAnEmptyValueOrNullWhenItCannot()
        {
            // A null list or array becomes an empty one, a null record becomes a new instance, and
            // a null string stays null because no value can be made for it.
            Assert.Empty((List<Park>)Stub.GetNotNullValue(null, "f", typeof(List<Park>), false));
            Assert.Empty((string[])Stub.GetNotNullValue(null, "f", typeof(string[]), false));
            Assert.IsType<Park>(Stub.GetNotNullValue(null, "f", typeof(Park), false));
            Assert.Null(Stub.GetNotNullValue(null, "f", typeof(string), false));
            var park = new Park();
            // A value that is not null comes back as the same instance.
            Assert.Same(park, Stub.GetNotNullValue(park, "f", typeof(Park), false));
        }

        [Fact]
        public void GetNotNullArrayGivesOneDefaultElementForNullOrEmptyArrays()
        {
            // A null or empty array becomes a one-element array holding a default element. That
            // element is null for string, but a new instance for Park.
            var strings = (string[])Stub.GetNotNullArray(null, "f", typeof(string[]), false);
            Assert.Single(strings);
            Assert.Null(strings[0]);
            var parks = (Park[])Stub.GetNotNullArray(new Park[0], "f", typeof(Park[]), false);
            Assert.Single(parks);
            Assert.NotNull(parks[0]);
            var filled = new[] { 1, 2 };
            // A filled array comes back as the same instance.
            Assert.Same(filled, Stub.GetNotNullArray(filled, "f", typeof(int[]), false));
            // Lists are left alone: a null list stays null and an empty list comes back as the
            // same instance.
            Assert.Null(Stub.GetNotNullArray(null, "f", typeof(List<Park>), false));
            var empty = new List<Park>();
            Assert.Same(empty, Stub.GetNotNullArray(empty, "f", typeof(List<Park>), false));
        }

        [Fact]
        public void IndexerReadsAndWritesByNameAndIgnoresUnknownNamesAndWrongTypes()
        {
            var park = new Park { simpleName = "North", bedCount = 5 };
            Assert.Equal("North", park["simpleName"]);
            park["bedCount"] = 9;
            Assert.Equal(9, park.bedCount);

            // An unknown name reads as null. Writing to an unknown name, or writing a string to an
            // int member, changes nothing, so bedCount stays 9.
            Assert.Null(park["noSuchField"]);
            park["noSuchField"] = "x";
            park["bedCount"] = "ten";
            Assert.Equal(9, park.bedCount);
        }

        [Fact]
        public void CValueUpdateIsTrueOnlyWhenTheValueChanged()
        {
            // Update returns true only when the value differs: null to null is false, and "a" to
            // "a" is false and keeps UpdateTime. Going back to null counts as a change.
            var value = new CValue(null);
            Assert.False(value.Update(null));
            Assert.True(value.Update("a"));
            DateTime changed = value.UpdateTime;
            Assert.False(value.Update("a"));
            Assert.Equal(changed, value.UpdateTime);
            Assert.True(value.Update(null));
            Assert.Null(value.Value);
        }
    }
}
