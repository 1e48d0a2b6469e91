/*
 * Drives EntityDef's static tables through init, reset and clear, then checks modules by name and
 * id, methods indexed by alias or utype, composite defaults as empty collections, and an alias
 * sharing its basic type's instance. It also shows that building script modules needs the type
 * tables filled first.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace KBEngine.Tests
{
	// EntityDef's tables are static, so every test stays in this one class and sets them up itself.
	public class EntityDefTests
	{
		[Fact]
		public void InitBuildsEveryModuleWithItsDefinitions()
		{
			// Starting from empty tables shows init builds everything itself.
			EntityDef.clear();
			
			Assert.True(EntityDef.init());
			
			Dictionary<string, UInt16> ids = new Dictionary<string, UInt16>
			{
				{ "Account", 1 }, { "Avatar", 2 }, { "WatermelonStrikerRoom", 5 }, { "Watermelon", 6 }, { "HoleRoom", 7 }
			};
			// Comparing counts rules out extra modules; ids 3 and 4 match none here.
			Assert.Equal(ids.Count, EntityDef.moduledefs.Count);
			foreach(KeyValuePair<string, UInt16> entry in ids)
			{
				Assert.Equal(entry.Key, EntityDef.moduledefs[entry.Key].name);
				// Both tables must hold the same instance, not equal copies.
				Assert.Same(EntityDef.moduledefs[entry.Key], EntityDef.idmoduledefs[entry.Value]);
			}
			
			ScriptModule avatar = EntityDef.moduledefs["Avatar"];
			Method settlement = avatar.idmethods[1];
			Assert.Equal("serverSettlement", settlement.name);
			// The list is compared element by element; both UID entries are the UINT32 instance.
			Assert.Equal(new DATATYPE_BASE[] { EntityDef.datatypes["UINT8"], EntityDef.datatypes["UID"], EntityDef.datatypes["UID"] }, settlement.args);
			Assert.Equal("HOLE_reqAvatarScore", avatar.idbase_methods[9].name);
			
			Assert.Equal(default(Vector3), avatar.propertys["position"].defaultVal);
			// The cast matters: a boxed int 0 would not equal the boxed UInt32 default.
			Assert.Equal((UInt32)0, avatar.propertys["spaceID"].defaultVal);
			Assert.Empty(Assert.IsType<Dictionary<string, object>>(avatar.propertys["cell_avatarInfos"].defaultVal));
			Assert.Empty(Assert.IsType<List<object>>(EntityDef.moduledefs["HoleRoom"].propertys["cell_holeInfosList"].defaultVal));
		}
		
		[Fact]
		public void ResetRebuildsTablesAndLeavesHandedOutModulesAlone()
		{
			EntityDef.reset();
			DATATYPE_BASE avatarInfos = EntityDef.datatypes["AVATAR_INFOS"];
			ScriptModule avatar = EntityDef.moduledefs["Avatar"];
			
			// reset builds new type and module instances rather than refilling the old ones.
			Assert.True(EntityDef.reset());
			
			Assert.NotSame(avatarInfos, EntityDef.datatypes["AVATAR_INFOS"]);
			Assert.NotSame(avatar, EntityDef.moduledefs["Avatar"]);
			// The module taken before reset keeps its seven properties and its methods.
			Assert.Equal(7, avatar.propertys.Count);
			Assert.Equal("serverSettlement", avatar.idmethods[1].name);
		}
		
		[Fact]
		public void ClearEmptiesEveryTable()
		{
			EntityDef.reset();
			
			EntityDef.clear();
			
			Assert.Empty(EntityDef.datatype2id);
			Assert.Empty(EntityDef.datatypes);
			Assert.Empty(EntityDef.id2datatypes);
			Assert.Empty(EntityDef.entityclass);
			Assert.Empty(EntityDef.moduledefs);
			Assert.Empty(EntityDef.idmoduledefs);
		}
		
		[Fact]
		public void AliasSharesTheInstanceOfItsBasicType()
		{
			EntityDef.reset();
			
			Assert.Same(EntityDef.datatypes["UINT32"], EntityDef.datatypes["UID"]);
			Assert.Same(EntityDef.datatypes["UID"], EntityDef.id2datatypes[4]);
		}
		
		[Fact]
		public void MethodsAreIndexedByUtypeWithoutAliasAndByAliasWithOne()
		{
			EntityDef.reset();
			ScriptModule avatar = EntityDef.moduledefs["Avatar"];
			
			Method startMatching = avatar.methods["reqStartMatching"];
			Assert.Equal(-1, startMatching.aliasID);
			Assert.Same(startMatching, avatar.base_methods["reqStartMatching"]);
			// Without an alias the method is keyed by its utype in idbase_methods and left out of
			// idmethods.
			Assert.Same(startMatching, avatar.idbase_methods[startMatching.methodUtype]);
			Assert.DoesNotContain(startMatching, avatar.idmethods.Values);
			
			Method settlement = avatar.methods["serverSettlement"];
			// The Int16 alias id is cast to the UInt16 key type.
			Assert.Same(settlement, avatar.idmethods[(UInt16)settlement.aliasID]);
			Assert.False(avatar.base_methods.ContainsKey("serverSettlement"));
			Assert.DoesNotContain(settlement, avatar.idbase_methods.Values);
		}
		
		[Fact]
		public void ScriptModulesNeedTheTypeTablesFirst()
		{
			EntityDef.clear();
			
			// Once clear has emptied the type tables, building modules throws, so the type tables
			// must be filled first.
			Assert.Throws<KeyNotFoundException>(() => EntityDef.initScriptModules());
		}
	}
}
