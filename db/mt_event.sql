CREATE TABLE IF NOT EXISTS `event_meta_setting` (
    `id` bigint unsigned NOT NULL,
    `data_table_id` bigint unsigned NOT NULL,
    `is_meta_origin` tinyint(1) NOT NULL,
    `subject_type` int NOT NULL,
    `subject_code_field` bigint unsigned NULL DEFAULT NULL,
    `data_meta_relation` int NOT NULL,
    `only_contain_one_meta_category` tinyint(1) NOT NULL DEFAULT FALSE,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `modify_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    `creator_id` int unsigned NOT NULL,
    `modifier_id` int unsigned NOT NULL,
    `is_deleted` tinyint(1) NOT NULL DEFAULT FALSE,
    CONSTRAINT `PK_event_meta_setting` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `MtEventAppCategoryCategorys` (
    `Id` bigint unsigned NOT NULL AUTO_INCREMENT,
    `ParentId` bigint unsigned NULL,
    `Code` bigint unsigned NULL,
    `Name` longtext CHARACTER SET utf8mb4 NULL,
    `Rule` longtext CHARACTER SET utf8mb4 NULL,
    `IsRoot` tinyint(1) NOT NULL,
    `IsEnabled` tinyint NOT NULL,
    `IsLocked` tinyint(1) NOT NULL,
    `DataViewName` longtext CHARACTER SET utf8mb4 NULL,
    `CreateDate` datetime(6) NOT NULL,
    `ModifyDate` datetime(6) NOT NULL,
    `CreatorId` int unsigned NOT NULL,
    `ModifierId` int unsigned NOT NULL,
    `IsDeleted` tinyint(1) NOT NULL,
    CONSTRAINT `PK_MtEventAppCategoryCategorys` PRIMARY KEY (`Id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `MtEventMetaCategorys` (
    `Id` bigint unsigned NOT NULL AUTO_INCREMENT,
    `CurrentProcess` int NULL,
    `AuditStatus` int NOT NULL,
    `ParentId` bigint unsigned NULL,
    `MetaSettingId` bigint unsigned NULL,
    `MetaTableId` bigint unsigned NULL,
    `Code` bigint unsigned NULL,
    `Name` longtext CHARACTER SET utf8mb4 NULL,
    `Type` int NOT NULL,
    `LogicalRelation` int NOT NULL,
    `PubDateField` bigint unsigned NULL,
    `EventDateField` bigint unsigned NULL,
    `Rule` longtext CHARACTER SET utf8mb4 NULL,
    `IsRoot` tinyint(1) NOT NULL,
    `IsMeta` tinyint(1) NOT NULL,
    `IsEnabled` tinyint(1) NOT NULL,
    `IsLocked` tinyint(1) NOT NULL,
    `TestResult` int NOT NULL,
    `TaskId` longtext CHARACTER SET utf8mb4 NULL,
    `HasReportPeriod` tinyint(1) NOT NULL,
    `CreateDate` datetime(6) NOT NULL,
    `ModifyDate` datetime(6) NOT NULL,
    `CreatorId` int unsigned NOT NULL,
    `ModifierId` int unsigned NOT NULL,
    `IsDeleted` tinyint(1) NOT NULL,
    CONSTRAINT `PK_MtEventMetaCategorys` PRIMARY KEY (`Id`)
) CHARACTER SET=utf8mb4;

CREATE INDEX IF NOT EXISTS `IX_MtEventMetaCategorys_MetaSettingId` ON `MtEventMetaCategorys` (`MetaSettingId`);
