CREATE TABLE IF NOT EXISTS `mt_archive` (
    `mt_id` bigint unsigned NOT NULL,
    `target` longtext CHARACTER SET utf8mb4 NULL,
    `archive_status` int NOT NULL,
    `account_id` bigint unsigned NOT NULL,
    `is_self_cover` tinyint NOT NULL,
    `is_customer` tinyint NOT NULL,
    `mt_modify` tinyint NOT NULL DEFAULT 0,
    `mt_status` int NOT NULL DEFAULT 101,
    `mt_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PK_mt_archive` PRIMARY KEY (`mt_id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `mt_company` (
    `mt_id` bigint unsigned NOT NULL,
    `CompanyCode` longtext CHARACTER SET utf8mb4 NULL,
    `company_name` longtext CHARACTER SET utf8mb4 NULL,
    `company_cn_name` longtext CHARACTER SET utf8mb4 NULL,
    `company_en_name` longtext CHARACTER SET utf8mb4 NULL,
    `gil_company_code` int NULL,
    `wind_company_code` longtext CHARACTER SET utf8mb4 NULL,
    `mt_modify` tinyint NOT NULL DEFAULT 0,
    `mt_status` int NOT NULL DEFAULT 101,
    `mt_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PK_mt_company` PRIMARY KEY (`mt_id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `mt_const` (
    `mt_id` bigint unsigned NOT NULL,
    `code` longtext CHARACTER SET utf8mb4 NULL,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    `parent_code` longtext CHARACTER SET utf8mb4 NULL,
    `sort_code` longtext CHARACTER SET utf8mb4 NULL,
    `label_mode` longtext CHARACTER SET utf8mb4 NULL,
    `remark` longtext CHARACTER SET utf8mb4 NULL,
    `desc` longtext CHARACTER SET utf8mb4 NULL,
    `mt_modify` tinyint NOT NULL DEFAULT 0,
    `mt_status` int NOT NULL DEFAULT 101,
    `mt_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PK_mt_const` PRIMARY KEY (`mt_id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `mt_grade` (
    `id` bigint unsigned NOT NULL AUTO_INCREMENT,
    `company_code` longtext CHARACTER SET utf8mb4 NULL,
    `biz_grade` int NULL,
    `ir_grade` int NULL,
    `account_id` int unsigned NOT NULL,
    `is_delete` tinyint NOT NULL,
    `active` tinyint NOT NULL,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PK_mt_grade` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `mt_grade_industry` (
    `id` bigint unsigned NOT NULL AUTO_INCREMENT,
    `industry_code` longtext CHARACTER SET utf8mb4 NULL,
    `biz_grade` int NOT NULL,
    `ir_grade` longtext CHARACTER SET utf8mb4 NULL,
    `account_id` int unsigned NOT NULL,
    `is_delete` tinyint NOT NULL,
    `active` tinyint NOT NULL,
    `create_date` datetime(6) NOT NULL,
    `last_update` datetime(6) NOT NULL,
    CONSTRAINT `PK_mt_grade_industry` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `mt_stock` (
    `mt_id` bigint unsigned NOT NULL,
    `code` longtext CHARACTER SET utf8mb4 NULL,
    `stock_code` longtext CHARACTER SET utf8mb4 NULL,
    `exchange_code` longtext CHARACTER SET utf8mb4 NULL,
    `stock_name` longtext CHARACTER SET utf8mb4 NULL,
    `gil_inner_code` int NOT NULL,
    `CompanyCode` longtext CHARACTER SET utf8mb4 NULL,
    `secu_market` int NOT NULL,
    `secu_category` int NOT NULL,
    `listed_sector` int NOT NULL,
    `listed_state` int NOT NULL,
    `listed_date` datetime(6) NULL,
    `delisting_date` datetime(6) NULL,
    `mt_modify` tinyint NOT NULL DEFAULT 0,
    `mt_status` int NOT NULL DEFAULT 101,
    `mt_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PK_mt_stock` PRIMARY KEY (`mt_id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `mt_target_category` (
    `mt_id` bigint unsigned NOT NULL,
    `TargetCategoryName` longtext CHARACTER SET utf8mb4 NULL,
    `AccountId` bigint unsigned NULL,
    `ParentCategoryId` bigint unsigned NULL,
    `TargetType` int NOT NULL,
    `Trace` int NOT NULL,
    `Type` tinyint NOT NULL,
    `BusinessType` int NOT NULL,
    `Conditions` longtext CHARACTER SET utf8mb4 NULL,
    `Order` int NOT NULL,
    `Status` int NOT NULL,
    `mt_modify` tinyint NOT NULL DEFAULT 0,
    `mt_status` int NOT NULL DEFAULT 101,
    `mt_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PK_mt_target_category` PRIMARY KEY (`mt_id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `mt_archive_cover` (
    `mt_id` bigint unsigned NOT NULL,
    `archive_id` bigint unsigned NOT NULL,
    `cover_status` int NOT NULL,
    `account_id` bigint unsigned NOT NULL,
    `order` int NOT NULL,
    `mt_modify` tinyint NOT NULL DEFAULT 0,
    `mt_status` int NOT NULL DEFAULT 101,
    `mt_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PK_mt_archive_cover` PRIMARY KEY (`mt_id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `mt_archive_workflow` (
    `mt_id` bigint unsigned NOT NULL,
    `archive_id` bigint unsigned NOT NULL,
    `status` int NULL,
    `creator_id` bigint unsigned NOT NULL,
    `target` longtext CHARACTER SET utf8mb4 NULL,
    `memo` longtext CHARACTER SET utf8mb4 NULL,
    `mt_modify` tinyint NOT NULL DEFAULT 0,
    `mt_status` int NOT NULL DEFAULT 101,
    `mt_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PK_mt_archive_workflow` PRIMARY KEY (`mt_id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `mt_target_category_target` (
    `mt_id` bigint unsigned NOT NULL,
    `target_category_id` bigint unsigned NOT NULL,
    `target` longtext CHARACTER SET utf8mb4 NULL,
    `target_type` int NOT NULL,
    `account_id` bigint unsigned NULL,
    `order` int NOT NULL,
    `mt_modify` tinyint NOT NULL DEFAULT 0,
    `mt_status` int NOT NULL DEFAULT 101,
    `mt_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PK_mt_target_category_target` PRIMARY KEY (`mt_id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `mt_target_category_workflow` (
    `mt_id` bigint unsigned NOT NULL,
    `target_category_id` bigint unsigned NOT NULL,
    `status` int NOT NULL,
    `creator_id` bigint unsigned NOT NULL,
    `creator_name` longtext CHARACTER SET utf8mb4 NULL,
    `remark` longtext CHARACTER SET utf8mb4 NULL,
    `mt_modify` tinyint NOT NULL DEFAULT 0,
    `mt_status` int NOT NULL DEFAULT 101,
    `mt_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PK_mt_target_category_workflow` PRIMARY KEY (`mt_id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `mt_archive_cover_workflow` (
    `mt_id` bigint unsigned NOT NULL,
    `archive_cover_id` bigint unsigned NOT NULL,
    `status` int NULL,
    `creator_id` bigint unsigned NOT NULL,
    `target` longtext CHARACTER SET utf8mb4 NULL,
    `memo` longtext CHARACTER SET utf8mb4 NULL,
    `mt_modify` tinyint NOT NULL DEFAULT 0,
    `mt_status` int NOT NULL DEFAULT 101,
    `mt_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PK_mt_archive_cover_workflow` PRIMARY KEY (`mt_id`)
) CHARACTER SET=utf8mb4;

CREATE INDEX IF NOT EXISTS `IX_mt_archive_cover_archive_id` ON `mt_archive_cover` (`archive_id`);

CREATE INDEX IF NOT EXISTS `IX_mt_archive_cover_workflow_archive_cover_id` ON `mt_archive_cover_workflow` (`archive_cover_id`);

CREATE INDEX IF NOT EXISTS `IX_mt_archive_workflow_archive_id` ON `mt_archive_workflow` (`archive_id`);

CREATE INDEX IF NOT EXISTS `IX_mt_target_category_ParentCategoryId` ON `mt_target_category` (`ParentCategoryId`);

CREATE INDEX IF NOT EXISTS `IX_mt_target_category_target_target_category_id` ON `mt_target_category_target` (`target_category_id`);

CREATE INDEX IF NOT EXISTS `IX_mt_target_category_workflow_target_category_id` ON `mt_target_category_workflow` (`target_category_id`);
